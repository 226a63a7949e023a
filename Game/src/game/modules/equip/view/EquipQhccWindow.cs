/*
 * Runs a window that transfers a source item's strengthening level onto a target whose
 * strengthening is 0. show stores the source, subscribes _onCCBack to EquipModel's "strengInherit"
 * binding and repaints; hide unsubscribes and asks for fresh bag and role data. When a target is
 * picked, a result cell previews it with the level from calcQhccTargetLv, and the silver cost from
 * calcQhccCostCoins is checked against MainModel.coin. The inherit button checks the coins again
 * and sends the request. The binding callback then shows the server's resulting item and plays an
 * effect.
 */
using game.common;
using game.common.components;
using game.common.utils;
using game.common.vo;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.equip.model;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.service.data;
using System;
using System.Collections.Generic;
using teltabex.assistants.ui;
using teltabex.display;
using teltabex.mvc;
namespace game.modules.equip.view
{
    public class EquipQhccWindow : WWindow
    {

        /// <summary>
        /// mItemCell_0 is the source, mItemCell_1 the clickable target, and itemCellResult previews
        /// the target with the level it would receive.
        /// </summary>
        private ItemCell mItemCell_0, mItemCell_1, itemCellResult;
        private UILabel mAtt;
        private UISprite mJinbiIcon;
        private UILabel mJinbiValue;
        private TiledProgressbar mXingxing;
        private Boolean orInit;
        private BagItemVO mToData;
        private BagItemVO mFormData;
        private EquipModel mEquipModel;
        /// <summary>
        /// Written by _setTargetUI and read by onTargetClick; it keeps the value of the last target
        /// painted.
        /// </summary>
        private int ExpendCoins = 0;//消耗银币数
        private RoleModel m_RoleModel;
        private WMovieClip mWMovieClip;
        /// <summary>
        /// The previewed level; it is updated only when _setTargetUI runs with start true, and its
        /// value decides whether the inherit button or txtabc is visible.
        /// </summary>
        private int targetItemStrengthenLevel = 0;

        public EquipQhccWindow()
        {

        }
        /// <summary>
        /// Finds the widgets by name, including the texiao clip, wires Click_ToObj to the target
        /// cell and caches the models; it runs once thanks to orInit.
        /// </summary>
        private void IntiUI()
        {
            mItemCell_0 = getChildComponentByName<ItemCell>("ItemCell_0");
            mItemCell_1 = getChildComponentByName<ItemCell>("ItemCell_1");
            itemCellResult = getChildComponentByName<ItemCell>("ItemCellResult");
            addClickListener(mItemCell_1.gameObject, this.Click_ToObj);
            mAtt = getChildComponentByName<UILabel>("Att");
            mJinbiIcon = getChildComponentByName<UISprite>("jinbiIcon");
            mJinbiValue = getChildComponentByName<UILabel>("jinbiValue");
            mXingxing = getChildComponentByName<TiledProgressbar>("Empty_Qianghuaxing/Sprite_1");
            mEquipModel = mvcCharge.fetchModel<EquipModel>();
            mWMovieClip = getChildComponentByName<WMovieClip>("texiao");
            m_RoleModel = mvcCharge.fetchModel<RoleModel>();
            this.orInit = true;
        }


        public override void show(System.Object param = null)
        {
            base.show(param);
            if (!orInit) IntiUI();

            // Added on each show and removed in hide, so a show/hide pair leaves no subscription
            // behind.
            mEquipModel.addDataBinding(this._onCCBack, "strengInherit");

            // mToData is not reset here, so a target picked during an earlier show is repainted
            // against the new source.
            BagItemVO entity = param as BagItemVO;
            mFormData = entity;

            RefreshEquipCell(mFormData, mToData);
        }

        /// <summary>
        /// Makes the texiao clip visible and plays its "myTexiao" clip.
        /// </summary>
        void ShowVictoryEffect()
        {
            mWMovieClip.visible = true;
            mWMovieClip.playClip("myTexiao");
            return;


        }

        public override void hide()
        {
            mEquipModel.removeDataBinding(this._onCCBack, "strengInherit");

            BagModel m = mvcCharge.fetchModel<BagModel>();
            m.requestBagInfo();
            m_RoleModel.requestAllRolesInfo();
            base.hide();
        }


        /// <summary>
        /// Reads mFrom.info and cdata directly, so it needs a non-null source. It paints the source
        /// cell and then delegates the target and result cells to _setTargetUI.
        /// </summary>
        public void RefreshEquipCell(BagItemVO mFrom, BagItemVO mTo)
        {
            var itemInfodata = mFrom.info;
            var itemCdata = mFrom.cdata;
            if (itemCdata != null)
            {
                this.mItemCell_0.setIcon(itemCdata.icon);
                this.mItemCell_0.setDescription("LV." + itemCdata.levelRequire);
            }

            this.mItemCell_0.setQuality(mFrom.info.ItemQulity);

            this.mItemCell_0.setBaseStandaloneDepth(12);

            if (mFrom.info.ItemGodFlg == 1)
            {
                this.mItemCell_0.showGodEffect(true, itemInfodata.Attribute.GodProperty.Level);
            }
            else
            {
                this.mItemCell_0.showGodEffect(false, 0);
            }


            this.mItemCell_0.setStrong(mFrom.info.ItemStreng.ToString());
            this.mItemCell_0.setBlessValue(mFrom.BlessValue / 2);


            _setTargetUI(mTo);
        }

        /// <summary>
        /// start is true when a target has just been picked, which sets the preview level. It is
        /// false after a finished inheritance, which blanks the cost label and keeps the earlier
        /// preview level.
        /// </summary>
        private void _setTargetUI(BagItemVO mTo, Boolean start = true)
        {
            if (mTo is BagItemVO)
            {
                var itemInfodata = mTo.info;
                //通过数据查询配置表
                CEquipmentVO cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(itemInfodata.ItemTempletId);
                if (cdata != null)
                {
                    this.mItemCell_1.setIcon(cdata.icon);
                    this.itemCellResult.setIcon(cdata.icon);
                    this.mItemCell_1.setDescription("LV." + cdata.levelRequire);
                    this.itemCellResult.setDescription("LV." + cdata.levelRequire);
                }

                this.mItemCell_1.setQuality(itemInfodata.ItemQulity);
                this.mItemCell_1.setBlessValue(mTo.BlessValue / 2);
                this.itemCellResult.setQuality(itemInfodata.ItemQulity);
                this.itemCellResult.setBlessValue(mTo.BlessValue / 2);

                if (itemInfodata.ItemGodFlg == 1)
                {
                    this.mItemCell_1.showGodEffect(true, itemInfodata.Attribute.GodProperty.Level);
                    this.itemCellResult.showGodEffect(true, itemInfodata.Attribute.GodProperty.Level);
                }
                else
                {
                    this.mItemCell_1.showGodEffect(false, 0);
                    this.itemCellResult.showGodEffect(false, 0);
                }
                this.mItemCell_1.setBaseStandaloneDepth(12);
                this.itemCellResult.setBaseStandaloneDepth(12);
                this.mItemCell_1.setStrong(itemInfodata.ItemStreng.ToString());

                var jiaObj = this.mItemCell_1.transform.FindChild("jia").gameObject;
                jiaObj.SetActive(false);


                // A result of 0 makes the cost 0, and when start is true it also hides the inherit
                // button and shows txtabc further down.
                int TargetLv = mEquipModel.calcQhccTargetLv(mFormData, mTo);

                if (TargetLv == 0)
                {
                    ExpendCoins =0;
                }
                else
                {
                    ExpendCoins = mEquipModel.calcQhccCostCoins(mFormData, mTo);
                }
                

                MainModel m = mvcCharge.fetchModel<MainModel>();
                // Example: with 500 coins and a cost of 800, the cost label is wrapped in ff0000
                // markup to show it in red.
                if (m.coin < ExpendCoins)
                {
                    mJinbiValue.text = "[ff0000]" + WLanguage.getText("银币：{0}", ExpendCoins) + "[-]";
                }
                else
                {
                    mJinbiValue.text = WLanguage.getText("银币：{0}", ExpendCoins);
                }
                if (start)
                {
                    targetItemStrengthenLevel = TargetLv;
                    this.itemCellResult.setStrong(targetItemStrengthenLevel.ToString());
                    this.itemCellResult.setStrongVisible(true);
                }
                else
                {
                    mJinbiValue.text = String.Empty;
                }

            }
            else
            {
                var jiaObj = this.mItemCell_1.transform.FindChild("jia").gameObject;
                jiaObj.SetActive(true);
                this.mItemCell_1.setStrongVisible(false);
                this.mItemCell_1.setIcon(null);
                this.mItemCell_1.setQuality(0);
                this.mItemCell_1.showGodEffect(false, 0);
                this.mItemCell_1.setDescription(String.Empty);
                this.mItemCell_1.setBlessValue(0);
                this.mJinbiValue.text = " 0";
                this.itemCellResult.setStrongVisible(false);
                this.itemCellResult.setIcon(null);
                this.itemCellResult.setQuality(0);
                this.itemCellResult.showGodEffect(false, 0);
                this.itemCellResult.setDescription(String.Empty);
                this.itemCellResult.setBlessValue(0);
                return;
            }
            // When start is false, the earlier targetItemStrengthenLevel decides this; _onCCBack
            // then hides the button again regardless.
            if (targetItemStrengthenLevel == 0)
            {
                getChildByName("Button_inherit").visible = false;
                getChildByName("txtabc").visible = true;
            }
            else
            {
                getChildByName("Button_inherit").visible = true;
                getChildByName("txtabc").visible = false;
            }
        }
        //强化传承返回之后，刷新UI
        private void _onCCBack(System.Object objData)
        {
            BagItemVO newEntity = mEquipModel._createBagItem(mEquipModel.strengInherit.InheritToItem);
            _setTargetUI(newEntity, false);
            mItemCell_0.setStrongVisible(false);
            PopUpTextManager.getInstance().add(WLanguage.getText("传承完成"));
            ShowVictoryEffect();
            getChildByName("Button_inherit").visible = false;
            getChildByName("jinbiIcon").visible = false;


        }
        /// <summary>
        /// Checks the stored ExpendCoins against the current coin total before sending the source
        /// and target ItemIds. A missing target only shows a prompt.
        /// </summary>
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            if (objTarget.name == "Button_inherit")
            {
                if (mToData != null)
                {
                    MainModel m = mvcCharge.fetchModel<MainModel>();
                    if (m.coin < ExpendCoins)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("银币不足") + "[-]");
                        return;
                    }
                    
                    
                    mEquipModel.request_MsgQhccData(mFormData.info.ItemId, mToData.info.ItemId);
                    
                    
                }
                else
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("请选择要传承的装备"));
                }
            }
        }

        /// <summary>
        /// Opens ItemSelectWindow with the current target as the preselected list (empty or one
        /// item), the filtered candidates and onCallback.
        /// </summary>
        private void Click_ToObj(UnityEngine.GameObject obj)
        {

            List<BagItemVO> list = new List<BagItemVO>();
            if (mToData is BagItemVO)
            {
                list.Add(mToData);
            }
            ItemSelectWindow window = mvcCharge.fetchView("ItemSelectWindow") as ItemSelectWindow;
            window.setData(1, list, GetNeedAllEquip(), onCallback);

        }

        /// <summary>
        /// Collects the bag's equipment plus every role's worn equipment, skipping nulls. It keeps
        /// only items with strengthening 0, the source's bodyType and an ItemId other than the
        /// source's. It needs mFormData and its cdata to be set.
        /// </summary>
        private List<BagItemVO> GetNeedAllEquip()
        {
            List<BagItemVO> newAllEquip = new List<BagItemVO>();
            BagModel m = mvcCharge.fetchModel<BagModel>();
            newAllEquip.AddRange(m.allEquips);
            foreach (RoleListVO item in this.m_RoleModel.allRolesInfo)
            {
                if (item != null)
                {
                    foreach (BagItemVO m2 in item.roleEquips)
                    {
                        if (m2 != null)
                        {
                            newAllEquip.Add(m2);
                        }
                    }
                }
            }

            int castType = mFormData.cdata.bodyType;

            int equipId = mFormData.info.ItemId;

            List<BagItemVO> newEquip = new List<BagItemVO>();
            foreach (BagItemVO item in newAllEquip)
            {
                if (item != null && item.info.ItemStreng == 0 && item.cdata.bodyType == castType && equipId != item.info.ItemId)
                {
                    newEquip.Add(item);
                }

            }
            newEquip.Sort(_Sort);
            return newEquip;

        }

        /// <summary>
        /// Role equipment comes first, then pet equipment, then everything else; ties go to _Sort0.
        /// Example: a PET item against a bag item returns -1.
        /// </summary>
        private int _Sort(BagItemVO v1, BagItemVO v2)
        {
            if (v1.dataType == BagItemVO.EquipDataType.ROLE && v2.dataType != BagItemVO.EquipDataType.ROLE)
            {
                return -1;
            }
            else if (v1.dataType != BagItemVO.EquipDataType.ROLE && v2.dataType == BagItemVO.EquipDataType.ROLE)
            {
                return 1;
            }
            if (v1.dataType == BagItemVO.EquipDataType.PET && v2.dataType != BagItemVO.EquipDataType.PET)
            {
                return -1;
            }
            else if (v1.dataType != BagItemVO.EquipDataType.PET && v2.dataType == BagItemVO.EquipDataType.PET)
            {
                return 1;
            }

            return _Sort0(v1, v2);

        }

        /// <summary>
        /// Orders in descending order by quality, then by required level, then by fight power.
        /// Example: equal quality, with level 60 against 50, returns -1, so the 60 comes first.
        /// </summary>
        private int _Sort0(BagItemVO v1, BagItemVO v2)
        {

            if (v1.info.ItemQulity > v2.info.ItemQulity)
            {
                return -1;
            }
            else if (v1.info.ItemQulity == v2.info.ItemQulity)
            {
                if (v1.cdata.levelRequire > v2.cdata.levelRequire)
                {
                    return -1;
                }
                else if (v1.cdata.levelRequire == v2.cdata.levelRequire)
                {
                    if (v1.info.ItemFightPower > v2.info.ItemFightPower)
                    {
                        return -1;
                    }
                    else if (v1.info.ItemFightPower == v2.info.ItemFightPower)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Only the first selected item is used. Both paths repaint only the target side with start
        /// true, so the preview level and cost are recomputed and an empty pick clears them.
        /// </summary>
        private void onCallback(List<BagItemVO> CastEquiplist)
        {
            if (CastEquiplist.Count > 0)
            {
                mToData = CastEquiplist[0];
                _setTargetUI(mToData, true);
            }
            else
            {
                mToData = null;
                _setTargetUI(null, true);
            }
        }

    }
}
