/*
 * Runs the wing training screen: the wing's level, experience, current and next-level attributes,
 * equipped skin, and the costs of the two training actions. show asks RoleModel for wing data. The
 * "WingInfo" and "WingTeaseInfo" bindings, added in Awake and removed in dispose, receive the
 * replies and schedule _updateBaseInfo through _callLater; the tease reply also pops up the gained
 * experience and any crit multiplier. Clicks check max level, remaining daily uses and resources
 * before sending requestWingTease with 1 for item training, or with 2 for gold training after a
 * confirmation window. hide requests all roles' info again.
 */
using game.common.components;
using game.common.utils;
using game.common.vo;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.godMonster.model;
using game.modules.loginModule.commands;
using game.modules.mainModule.consts;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.store.views;
using game.service;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using System.Collections.Generic;
using UnityEngine;
namespace game.modules.roleModule.view
{
    public class WingWindow : WWindow
    {
        private RoleModel roleModel;
        private StructAllWingInfo infoData;
        private int gainExp;
        int OldExp = -1;
        int OldLevel = -1;
        /// <summary>
        /// 翅膀名
        /// </summary>
        public UILabel equipName;

        /// <summary>
        /// 当前属性
        /// </summary>
        public UILabel currentProp;

        /// <summary>
        /// 翅膀等级
        /// </summary>
        public UILabel txtWingLevel;

        /// <summary>
        /// 翅膀经验
        /// </summary>
        public UILabel txtWingExp;

        /// <summary>
        /// 七彩梳数量
        /// </summary>
        public UILabel txtItemCount1;


        /// <summary>
        /// 钱
        /// </summary>
        public UILabel txtItemCount2;

        /// <summary>
        /// 剩余次数
        /// </summary>
        public UILabel txtLeftCount1;

        public UILabel txtLeftCount2;

        /// <summary>
        /// 消耗七彩梳
        /// </summary>
        public UILabel txtCost1;

        /// <summary>
        /// 消耗钱
        /// </summary>
        public UILabel txtCost2;

        /// <summary>
        /// 下一级属性
        /// </summary>
        public UILabel nextProp;

        /// <summary>
        /// 修炼进度
        /// </summary>
        public FilledProgressBar expProgressBar;

        /// <summary>
        /// 等级
        /// </summary>
        public TiledProgressbar spLevelStar;

        /// <summary>
        /// 当前装备编辑按钮
        /// </summary>
        public WButton bnEquip;

        /// <summary>
        /// 暴击动画
        /// </summary>
        public UITweener spCrit;

        /// <summary>
        /// 现在模板
        /// </summary>
        private CWingTempleteVO templetVo;

        /// <summary>
        /// Gold cost of the next gold training, set in _refreshCost and used in the cost label and
        /// the confirmation text.
        /// </summary>
        private int _adCost;

        /// <summary>
        /// Tease cost table, fetched on first use in _refreshCost and then kept.
        /// </summary>
        private CWingTeaseDBModel wingteasedb;

        protected override void Awake()
        {
            base.Awake();
            roleModel = mvcCharge.fetchModel<RoleModel>();
            roleModel.addDataBinding(_onWingInfoUpdate, "WingInfo");
            roleModel.addDataBinding(_onTeaseBack, "WingTeaseInfo");
        }

        public override void hide()
        {
            roleModel.requestAllRolesInfo();
            base.hide();
        }

        public override void dispose()
        {
            roleModel.removeDataBinding(_onWingInfoUpdate, "WingInfo");
            roleModel.removeDataBinding(this._onTeaseBack, "WingTeaseInfo");
            roleModel = null;
            base.dispose();
        }

        private void _onWingInfoUpdate(object objData)
        {
            infoData = roleModel.WingInfo;
            // The redraw is scheduled through _callLater rather than run inside the binding
            // callback.
            _callLater(_updateBaseInfo, null);
        }

        private void _onTeaseBack(object obj)
        {
            infoData = roleModel.WingInfo;
            _callLater(_updateBaseInfo, null);
            PopUpTextManager.getInstance().add(WLanguage.getText("获得经验：[00FF00]{0}[-]", roleModel.WingTeaseInfo.WingGetExp));
            // A multiplier above 1 counts as a crit and plays the crit animation; a value of 1
            // shows only the experience popup.
            if (roleModel.WingTeaseInfo.ExpCri > 1)
                _showCrit(roleModel.WingTeaseInfo.ExpCri);
        }

        private void _updateBaseInfo(object objData)
        {
            // Re-fetches the model instead of using the field, which dispose sets to null.
            roleModel = mvcCharge.fetchModel<RoleModel>();
            infoData = roleModel.WingInfo;
            CWingTempleteDBModel wingcdb = mvcCharge.fetchModel<CWingTempleteDBModel>();
            // The template row for the current level supplies the attribute group, experience cap,
            // costs and max level for the whole redraw.
            templetVo = wingcdb.getCWingTempleteVO(infoData.WingLevel);
            int groupid = templetVo.wingAddAttributeGroupId;
            string currentDes = string.Empty;
            GodMonsterModel gmm = mvcCharge.fetchModel<GodMonsterModel>();
            if (groupid > 0)
            {
                List<CAddAttibuteGroupVO> GetDesList = mvcCharge.fetchModel<GodMonsterModel>().GetAddAttibuteGroupList(groupid);
                foreach (CAddAttibuteGroupVO vo in GetDesList)
                {
                    currentDes += gmm._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue) + "\n";
                }
            }
            else
            {
                currentDes += WLanguage.getText("未激活");
            } 

            if (OldLevel != -1 && OldLevel != infoData.WingLevel)
            {
                OldExp = 0;
                if (infoData.WingLevel % 11 == 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("你已进阶，解锁了新的翅膀！"));
                }
            }
            _layoutStar(infoData.WingLevel);
            // Integer percentage: 45 of 120 experience gives 4500 / 120 = 37.
            expProgressBar.percent = (infoData.WingExp * 100) / templetVo.wingExp;
            txtWingExp.text = infoData.WingExp + "/" + templetVo.wingExp;
            currentProp.text = currentDes;
            _refreshCost(templetVo);
            int nextLevel = templetVo.wingLevel + 1;
            // Past maxLevel there is no next row. The max-level text written to nextProp here is
            // also what the training buttons compare against to refuse further training.
            if (nextLevel > templetVo.maxLevel)
            {
                nextProp.text = WLanguage.getText("已达最大等级");
                txtWingExp.text = WLanguage.getText("已达最大等级");
            }
            else
            {
                CWingTempleteVO nextVo = wingcdb.getCWingTempleteVO(nextLevel);
                string nextDes = string.Empty;
                if (nextVo.wingAddAttributeGroupId > 0)
                {
                    List<CAddAttibuteGroupVO> GetNextDesList = mvcCharge.fetchModel<GodMonsterModel>().GetAddAttibuteGroupList(nextVo.wingAddAttributeGroupId);
                    foreach (CAddAttibuteGroupVO vo in GetNextDesList)
                    {
                        nextDes += gmm._getGodSoulProp(vo.attributeType, vo.orNumber, vo.haveTwoValue, vo.attMinValue, vo.attMaxValue) + "\n";
                    }
                }
                else
                {
                    nextDes +=WLanguage.getText("未激活");
                }
                nextProp.text = nextDes;
            }
            if (infoData.EquipWingSkinId > 0)
            {
                CWingSkinDBModel cwb = mvcCharge.fetchModel<CWingSkinDBModel>();
                CWingSkinVO newCwvo = cwb.getCWingSkinVO(infoData.EquipWingSkinId);
                // The stage counts blocks of 10 levels, and the plus value is the level within the
                // block. Level 23 gives stage 22 / 10 + 1 = 3 and +3; level 20 gives stage 2 and
                // +10.
                equipName.text = WLanguage.getText("{0}阶 {1}(+{2})", (infoData.WingLevel - 1) / 10 + 1, newCwvo.name, templetVo.wingLevel % 10 == 0 ? 10 : templetVo.wingLevel % 10);
                string res = newCwvo.resourceName;
                getChildComponentByName<UISprite>("left").spriteName = res;
                getChildComponentByName<UISprite>("right").spriteName = res;
            }
            else
            {
                // With no skin equipped, both wing sprites are cleared and the label prompts the
                // player to pick from the list.
                getChildComponentByName<UISprite>("left").spriteName = string.Empty;
                getChildComponentByName<UISprite>("right").spriteName = string.Empty;

                equipName.text = WLanguage.getText("没装备翅膀\n点击翅膀列表选择");
            }
        }

        private void _showCrit(int num)
        {
            spCrit.gameObject.SetActive(true);
            spCrit.GetComponentInChildren<UILabel>().text = string.Empty + num;
            // Rewinds the tween before playing so that each crit replays the animation from its
            // start.
            spCrit.ResetToBeginning();
            spCrit.PlayForward();
        }

        public void hideSpCrit()
        {
            spCrit.gameObject.SetActive(false);
        }

        private void _refreshCost(CWingTempleteVO cVo)
        {
            MainModel mm = mvcCharge.fetchModel<MainModel>();
            int vipLevelCount = mm.vipInfo.cdata.wingEatGold;
            // realCount is the ordinal of the next gold training today. A VIP allowance of 5 with
            // 3 uses left gives 5 - 3 + 1 = 3, so the cost is read from tease row 3.
            int realCount = vipLevelCount - infoData.WinghEatGoldTimes + 1;
            if (wingteasedb == null)
            {
                wingteasedb = mvcCharge.fetchModel<CWingTeaseDBModel>();
            }
            _adCost = wingteasedb.getCWingTeaseVO(realCount).teaseGold;
            txtCost1.text = WLanguage.getText("消耗:          [fece6e]{0}[-]", cVo.eatItemCount);
            txtCost2.text = WLanguage.getText("消耗:          [fece6e]{0}[-]", _adCost);
            txtItemCount1.text = WLanguage.getText("拥有:[fece6e]{0}[-]", mvcCharge.fetchModel<BagModel>().getItemCounts(cVo.eatItemId));
            txtItemCount2.text = WLanguage.getText("拥有:[fece6e]{0}[-]", Utils.getShortNumber(mm.yuanBao));
            txtLeftCount1.text = WLanguage.getText("VIP{0}，梳理次数:[fece6e]{1}[-]",mm.vipInfo.Level, infoData.WinghEatItemTimes);
            txtLeftCount2.text = WLanguage.getText("VIP{0}，梳理次数:[fece6e]{1}[-]", mm.vipInfo.Level,infoData.WinghEatGoldTimes);
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                //普通梳理
                case "bnNormal":
                    // Max level is detected by the text _updateBaseInfo put in nextProp, so both
                    // must use the same localized string.
                    if (nextProp.text == WLanguage.getText("已达最大等级"))
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("已达最大等级，不能再升级") + "[-]");
                        return;
                    }
                    // Item training needs remaining daily uses and at least eatItemCount of the
                    // eatItemId item in the bag.
                    if (infoData.WinghEatItemTimes <= 0)
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("今日次数已经用完") + "[-]");
                        return;
                    }
                    BagModel bm = mvcCharge.fetchModel<BagModel>();
                    if (templetVo.eatItemCount > bm.getItemCounts(templetVo.eatItemId))
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("七彩梳不足，可从龙城获取！") + "[-]");
                        return;
                    }
                    roleModel.requestWingTease(1);
                    break;
                //精致梳理
                case "bnAdvanced":
                    if (nextProp.text == WLanguage.getText("已达最大等级"))
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("已达最大等级，不能再升级") + "[-]");
                        return;
                    }
                    if (infoData.WinghEatGoldTimes <= 0)
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("今日次数已经用完") + "[-]");
                        return;
                    }
                    MainModel mainModel = mvcCharge.fetchModel<MainModel>();
                    if (templetVo.expendGold > mainModel.yuanBao)
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("元宝不足") + "[-]");
                        return;
                    }
                    // Gold training does not send its request here; SureDelegate sends it only
                    // when the player confirms in the tip window, whose text comes from _getTip.
                    ExpendGoldTipWindow.Data tipdata = new ExpendGoldTipWindow.Data();
                    tipdata.mContentFun = _getTip;
                    tipdata.mSureFunl = SureDelegate;
                    tipdata.rememberkey = ExpendGoldTipWindow.DataType.BUY_WING;
                    sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", tipdata));
                    break;
                case "bnList":
                    sendCommand<OpenWindowCommand>(new WindowVO("WingListWindow"));
                    break;
                case "bnTakeOff":
                    // Skin id 0 unequips, matching the EquipWingSkinId > 0 test for an equipped
                    // skin.
                    roleModel.requestWingSetSkin(0);
                    break;
                case "bnHelp":
                    sendCommand<ShowHelpWindowCommand>(10004);
                    break;
            }
        }

        private void SureDelegate()
        {
            roleModel.requestWingTease(2);
        }

        private string _getTip()
        {
            return WLanguage.getText("精致梳理花费[ff9812]{0}元宝[-]，确定要使用吗？", _adCost);
        }

        public override void show(object param = null)
        {
            base.show(param);
            // roleModel is null after dispose, so it is fetched again before requesting data.
            if (roleModel == null)
                roleModel = mvcCharge.fetchModel<RoleModel>();
            roleModel.requestWingData();
        }

        /// <summary>
        /// 布局星星
        /// </summary>
        /// <param name="strengLevel"></param>
        private void _layoutStar(int strengLevel)
        {
            int mod = strengLevel % 10;
            // Stars show the level within each block of 10: 13 gives 3, 20 gives 10, and only
            // level 0 gives none.
            spLevelStar.Count = mod == 0 ? (strengLevel == 0 ? 0 : 10) : mod;

        }
        protected override void _addToDisplay()
        {
            // Adds the window to the top layer.
            TopLayer.Instance.add((DisplayObject)this);
        }
    }
}
