/*
 * Rerolls the additional attributes of one equipment item. show reads the BagItemVO, binds to
 * EquipModel's "XilianItemInfo" and "XilianReplaceInfo" and to BagModel's "allItems", and _showPre
 * lists the current attributes sorted by Type. The normal button requests type 0, checked against
 * coins, and the advanced button requests type 1, which uses up one stone from a local count.
 * _onXilianBack shows the rolled attributes beside the old ones together with bnOK, and bnOK asks
 * for the replacement, after which _onXilianReplace stores the new item info and redraws. hide
 * removes the three bindings, refreshes bag or worn data and clears the references, so show must
 * run before the window is used again.
 */
using System;
using System.Collections.Generic;
using teltabex;
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.mvc;
using game.common;
using game.common.components;
using game.service;
using game.service.data;
using game.modules.equip.model;
using game.modules.mainModule.model;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.config.models.dbvo;
using game.modules.equip.model.vo;
using teltabex.commands;
using game.modules.equip.commands;
using game.modules.bag.model.vo;
using game.common.consts;
using game.modules.mainModule.commands;
using game.modules.loginModule.commands;

namespace game.modules.equip.view
{
    /// <summary>
    /// 装备洗练
    /// </summary>
	public class EquipXiLianWindow : WWindow
    {

        public int CurrentScoreTotal;

        CEquipmentVO cvo;

        WDynamicList preList;

        WDynamicList laterList;

        /// <summary>
        /// A new empty list is created on each _showPre. It is sent with every reroll request.
        /// </summary>
        List<int> lockList ;


        EquipModel m_eModel;

        MainModel m_mainModel ;

        /// <summary>
        /// ItemId of the item, used as the key for both the reroll request and the replace request.
        /// </summary>
        int m_equipID;

        /// <summary>
        /// Set by _showCosts. It keeps its last value while the cost panel is hidden.
        /// </summary>
        int m_nCoinsCost = 0;
        /// <summary>
        /// Number of stones owned, read from the bag in show and on each "allItems" update.
        /// _requestXilian lowers it locally for each advanced request.
        /// </summary>
        int m_nItemsOwen = 0;

        SturctItemInfo equipData;

        //所加属性个数
        int m_propCount;

        int m_oldScore;
	
        /// <summary>
        /// True when the item came from the bag; hide uses it to choose which data to refresh.
        /// </summary>
        bool fromBag;
        
        static Dictionary<string, int> eq;

        /// <summary>
        /// param must be a BagItemVO. The model bindings must be in place before any request is
        /// sent, so that replies reach _onXilianBack and _onXilianReplace.
        /// </summary>
        public override void show(object param = null)
        {
            base.show(param);

            equipData = ((BagItemVO)param).info;
            cvo = ((BagItemVO)param).cdata;

            m_eModel = mvcCharge.fetchModel<EquipModel>();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
            
            m_eModel.addDataBinding(_onXilianBack, "XilianItemInfo");
            m_eModel.addDataBinding(_onXilianReplace, "XilianReplaceInfo");
            
             mvcCharge.fetchModel<BagModel>().addDataBinding(this._onBagUpdate, "allItems");

            preList = getChildComponentByName<WDynamicList>("prePropList");
            laterList = getChildComponentByName<WDynamicList>("laterPropList");
            preList.setArrangeMethod(-60, true);
            laterList.setArrangeMethod(-60, true);

            fromBag = (param as BagItemVO).dataType == BagItemVO.EquipDataType.BAG;

            //洗练石数量
            BagModel bModel = mvcCharge.fetchModel<BagModel>();
            CBaptizeExpendDBModel baptizeDBM = mvcCharge.fetchModel<CBaptizeExpendDBModel>();
            // The expend row is looked up by the item's levelRequire. The same lookup is repeated
            // in _onBagUpdate and _showCosts.
            CBaptizeExpendVO baptizeExpendVO = baptizeDBM.getCBaptizeExpendVO(cvo.levelRequire);
            m_nItemsOwen = bModel.getItemCounts(baptizeExpendVO.expendItemId);

            _showPre();

			
        }

        public override void hide()
        {
            
            m_eModel.removeDataBinding(_onXilianBack, "XilianItemInfo");
            m_eModel.removeDataBinding(_onXilianReplace, "XilianReplaceInfo");
            mvcCharge.fetchModel<BagModel>().removeDataBinding(this._onBagUpdate, "allItems");
            if (fromBag)
            {
                mvcCharge.fetchModel<BagModel>().requestBagInfo();
            }
            else
            {
                this.sendCommand<RefreshEquipsInfoOnwareCommand>(null);
            }

            preList = null;
            laterList = null;
            lockList = null;
            m_eModel = null;
            equipData = null;
            
            
            base.hide();
        }

        void _showPre()
        {
            lockList = new List<int>();
            int qulity = 1;
            int strengLevel = 1;
            ItemCell item = getChildComponentByName<ItemCell>("ItemCell");

            StructEquipAttribute sea = null;

            strengLevel = equipData.ItemStreng;
            sea = equipData.Attribute;
            m_oldScore = equipData.ItemFightPower;
            qulity = equipData.ItemQulity;
            m_equipID = equipData.ItemId;


            item.setIcon(cvo.icon);
            item.setQuality(qulity);
            if (equipData.ItemGodFlg == 1)
            {
                item.showGodEffect(true, equipData.Attribute.GodProperty.Level);
            }
            else
            {
                item.showGodEffect(false, 0);
            }
            item.setStrong("+" + strengLevel);
            item.setDescription("LV." + cvo.levelRequire);
            // With no additional attributes, only the tip is shown. The method returns before
            // xiLianProps, the result list, bnOK and costs are touched.
            if (sea.AdditionAttribute.Count == 0)
            {
                getChildComponentByName<UILabel>("txtTips").text = WLanguage.getText("无附加属性！");
                getChildByName("txtTips").visible = true;
                return;
            }

            StructAttribute[] atts = sea.AdditionAttribute.ToArray();
            Array.Sort(atts, AttComparer);
            preList.setDataSource(atts);

            m_propCount = sea.AdditionAttribute.Count;

            // Maps each attribute Type to its MinValue for EquipModel. Add throws if two
            // attributes share a Type.
            m_eModel.xiLianProps = null;
            m_eModel.xiLianProps = new Dictionary<int, int>();
            foreach (StructAttribute att in atts)
            {
                m_eModel.xiLianProps.Add(att.Type, att.MinValue);
            }

            laterList.visible = false;
            getChildByName("bnOK").visible = false;
            _showCosts();
        }

        /// <summary>
        /// Sorts attributes by ascending Type, so the old and new lists line up row by row.
        /// </summary>
        private int AttComparer(StructAttribute x, StructAttribute y)
        {
            if (x.Type > y.Type)
            {
                return 1;
            }
            if (x.Type == y.Type)
            {
                return 0;
            }
            else
            {
                return -1;
            }

        }

        void _onBagUpdate(object objData)
        {
            BagModel bModel = mvcCharge.fetchModel<BagModel>();
            CBaptizeExpendDBModel baptizeDBM = mvcCharge.fetchModel<CBaptizeExpendDBModel>();
            CBaptizeExpendVO baptizeExpendVO = baptizeDBM.getCBaptizeExpendVO(cvo.levelRequire);
            m_nItemsOwen = bModel.getItemCounts(baptizeExpendVO.expendItemId);

            _showCosts();
        }

        /// <summary>
        /// Base cost is expendMoneyBase + quailtyMoneyBase × quality, doubled once for each
        /// attribute whose MinValue equals MinTempletValue. Example: 100 + 20 × 4 = 180 with two
        /// such attributes costs 180 × 4 = 720. When every attribute matches, including when there
        /// are none, the cost panel is hidden and the cost is not recomputed.
        /// </summary>
        void _showCosts()
        {

            CBaptizeExpendDBModel baptizeDBM = mvcCharge.fetchModel<CBaptizeExpendDBModel>();
            CBaptizeExpendVO baptizeExpendVO = baptizeDBM.getCBaptizeExpendVO(cvo.levelRequire);

            //基础银币
            int baseCoins = baptizeExpendVO.expendMoneyBase + baptizeExpendVO.quailtyMoneyBase * equipData.ItemQulity;

            //已经洗练的属性数
            int impCount = 0;
            foreach (StructAttribute att in equipData.Attribute.AdditionAttribute)
            {
                if (att.MinValue == att.MinTempletValue)
                {
                    ++impCount;
                }
            }
            if (impCount == equipData.Attribute.AdditionAttribute.Count)
            {
                getChildByName("expendsUi").visible = false;
                return;
            }
            getChildByName("expendsUi").visible = true;
            m_nCoinsCost = (int)(baseCoins * Math.Pow(2d, (double)impCount));

            string xStr;
            if (m_mainModel.coin < m_nCoinsCost)
            {
                xStr = "[ff0000]" + WLanguage.getText("银币：{0}", m_nCoinsCost) + "[-]";
            }
            else
            {
                xStr = WLanguage.getText("银币：{0}", m_nCoinsCost);
            }
            getChildComponentByName<UILabel>("expendsUi/txtCoins").text = xStr;

            // One stone is needed. The label turns red when fewer than one is owned.
            string gStr = m_nItemsOwen+"/1";
            if (m_nItemsOwen < 1)
            {
                gStr = "[ff0000]" + WLanguage.getText("洗炼石：{0}", gStr) + "[-]";
            }
            else
            {
                gStr = WLanguage.getText("洗炼石：{0}", gStr);
            }
            getChildComponentByName<UILabel>("expendsUi/txtGold").text = gStr;
        }

        /// <summary>
        /// Only the result list is shown here. equipData is not replaced, so costs are still
        /// computed from the old attributes until the replacement is confirmed.
        /// </summary>
        void _onXilianBack(object objData)
        {
            MsgBaptizeItemResult ack = objData as MsgBaptizeItemResult;
            SturctItemInfo info = ack.EquipmentInfo;


            StructAttribute[] atts = info.Attribute.AdditionAttribute.ToArray();
            Array.Sort(atts, AttComparer);
            laterList.setDataSource(atts);

            getChildByName("bnOK").visible = true;
            laterList.visible = true;

            _showCosts();
        }

        /// <summary>
        /// Stores the replaced item info and rebuilds the whole panel through _showPre, which hides
        /// the result list and bnOK again.
        /// </summary>
        void _onXilianReplace(object objData)
        {
            MsgBaptizeItemChangeResult ack = objData as MsgBaptizeItemChangeResult;
            equipData = ack.EquipmentInfo;
            
            _showPre();
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            string name = objTarget.name;

            // 10007 is the help entry id.
            switch (name)
            {
                case "bnNormal":
                    _requestXilian(0);
                    break;
                case "bnAdvanced":
                    _requestXilian(1);
                    break;
                case "bnOK":
                    m_eModel.requestXiLianReplace(m_equipID);
                    break;
                case "bnHelp":
                    sendCommand<ShowHelpWindowCommand>(10007);
                    break;
            }
        }

        /// <summary>
        /// Type 0 is checked against coins only, and type 1 against stones only. The local stone
        /// count drops before the request, so repeated advanced clicks are checked against the
        /// lower number until the next bag update resets it.
        /// </summary>
        void _requestXilian(int type)
        {
            //检查银币是否足够开启锁定
            if (type == 0)
            {
      

                //所需银币不足
                if (m_mainModel.coin < m_nCoinsCost)
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("银币不足") + "[-]");
                    return;
                }
            }
            else//检查是否洗练石足够
            {

                if (m_nItemsOwen < 1)
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("洗练石不足") + "[-]");
                    return;
                }
                //洗练石减少
                m_nItemsOwen--;
            }

            m_eModel.requestXiLianResult(m_equipID, lockList, type);
        }

        /// <summary>
        /// Returns 0 once hide has cleared lockList.
        /// </summary>
        int _getLockNums()
        {
            if (null == lockList)
            {
                return 0;
            }
            return lockList.Count;
        }

    }
}
