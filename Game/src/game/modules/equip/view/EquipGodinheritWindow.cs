/*
 * Runs a window that moves the divine attribute from a source equipment piece onto a target piece
 * the player picks. The source arrives through show. IntiUI caches the widgets and models once.
 * RefreshEquipCell paints the source cell, the target cell, the coin cost and the inherit button.
 * Clicking the target cell opens ItemSelectWindow with the candidates from GetNeedAllEquip, sorted
 * by _Sort, and onCallback stores the pick and repaints. The inherit button sends both item ids to
 * EquipModel. hide asks the bag and role models to reload.
 */
using game.common;
using game.common.components;
using game.common.utils;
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
    public class EquipGodinheritWindow : WWindow
    {
        /// <summary>
        /// mItemCell_0 shows the source (mFormData); mItemCell_1 shows the target (mToData) and
        /// opens the selection list when clicked.
        /// </summary>
        private ItemCell mItemCell_0, mItemCell_1;
        private UILabel mAtt;
        private UISprite mJinbiIcon;
        private UILabel mJinbiValue;
        /// <summary>
        /// Its Count is set to the source's divine level, so it draws one step per level.
        /// </summary>
        private TiledProgressbar mXingxing;
        /// <summary>
        /// Guards IntiUI so the widget lookups and model fetches happen only on the first show.
        /// </summary>
        private Boolean orInit;
        /// <summary>
        /// The chosen target; null means nothing is picked, which shows the empty placeholder and
        /// blocks the inherit request.
        /// </summary>
        private BagItemVO mToData;
        private BagItemVO mFormData;
        private EquipModel mEquipModel;
        private RoleModel m_RoleModel;

        public EquipGodinheritWindow()
        {

        }

        /// <summary>
        /// The source item comes from param; if param is not a BagItemVO the previous source stays
        /// and the cells are not refreshed. mToData is kept across shows of the same source until its
        /// inheritance finishes; another source starts with no target.
        /// </summary>
        public override void show(System.Object param = null)
        {
            base.show(param);

            // IntiUI must run before RefreshEquipCell, because the cell and label fields stay null
            // until it has run.
            if (!orInit) IntiUI();

            
            if (param is BagItemVO)
            {
                var entity = param as BagItemVO;
                // The pick is reset only when the source's ItemId changes, so reopening the window
                // with the same item (say id 1005 again) keeps the earlier target.
                if (mFormData == null || mFormData.info.ItemId != entity.info.ItemId) mToData = null;
                mFormData = entity;

                RefreshEquipCell(mFormData, mToData);
            }

        }

        /// <summary>
        /// Before closing, it requests fresh bag and role data from the server, so the lists
        /// reflect any inheritance done in the window.
        /// </summary>
        public override void hide()
        {
            var equipType = (dataFromShow as BagItemVO).dataType;
            BagModel m = mvcCharge.fetchModel<BagModel>();
            m.requestBagInfo();
            m_RoleModel.requestAllRolesInfo();

            base.hide();
        }


        /// <summary>
        /// Paints the source cell first, then the target cell and the coin cost. The cost is taken
        /// from the source alone through calcGodccCostCoins, and it is shown only while a target is
        /// set.
        /// </summary>
        public void RefreshEquipCell(BagItemVO mFrom, BagItemVO mTo)
        {
            // mFrom is statically a BagItemVO, so this test is only a null check; a null source
            // clears every visual of the source cell.
            if (mFrom is BagItemVO)
            {
                var itemCdata = mFrom.cdata;
                if (itemCdata != null)
                {
                    this.mItemCell_0.setIcon(itemCdata.icon);
                    this.mItemCell_0.setDescription("LV." + itemCdata.levelRequire);
                }

                this.mItemCell_0.setQuality(mFrom.info.ItemQulity);

                this.mItemCell_0.setBaseStandaloneDepth(21);

                // The divine effect, attribute text and stars are set only when ItemGodFlg is 1;
                // for other values only the effect is turned off.
                if (mFrom.info.ItemGodFlg == 1)
                {
                    StructEquipAttribute equipAttribute = mFrom.info.Attribute;
                    StructGodProperty structGodProperty = equipAttribute.GodProperty;

                    this.mItemCell_0.showGodEffect(true, structGodProperty.Level);

                    // Builds a localized label, a newline, then EquipModel's formatted property
                    // for this type and value, wrapped in ffd200 color markup that ends with [-].
                    String strAss = WLanguage.getText("神.属性：") + "\n[ffd200]" + this.mEquipModel.getEquipGodProp(structGodProperty.Type, structGodProperty.Value) + "[-]";
                    this.mAtt.text = strAss;
                    mXingxing.Count = structGodProperty.Level;
                }
                else
                {
                    this.mItemCell_0.showGodEffect(false, 0);
                }

                this.mItemCell_0.setStrong(mFrom.info.ItemStreng.ToString());
                // Bless value is halved with integer division, so a stored 7 shows as 3.
                this.mItemCell_0.setBlessValue(mFrom.BlessValue / 2);
            }
            else
            {

                this.mItemCell_0.setStrongVisible(false);
                this.mItemCell_0.setIcon(null);
                this.mItemCell_0.setQuality(0);
                this.mItemCell_0.showGodEffect(false, 0);
                this.mItemCell_0.setDescription(String.Empty);
                this.mItemCell_0.setBlessValue(0);
            }


            // The button and the target cell work again until a finished target turns them off.
            getChildComponentByName<UISprite>("Button_inherit").gameObject.SetActive(true);
            mItemCell_1.GetComponent<UnityEngine.BoxCollider>().enabled = true;
            if (mTo is BagItemVO)
            {
                var itemInfodata = mTo.info;
                //通过数据查询配置表
                CEquipmentVO cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(itemInfodata.ItemTempletId);
                if (cdata != null)
                {
                    this.mItemCell_1.setIcon(cdata.icon);
                    this.mItemCell_1.setDescription("LV." + cdata.levelRequire);
                }
                this.mItemCell_1.setQuality(itemInfodata.ItemQulity);

                this.mItemCell_1.setBaseStandaloneDepth(21);

                // A target already flagged divine counts as a finished inheritance: the button is
                // hidden, the cell stops taking clicks, the target is not kept for the next pick and
                // a completion message pops up. The candidate list only offers targets with
                // ItemGodFlg 0, so this branch is reached when the refreshed target already carries
                // the attribute.
                if (itemInfodata.ItemGodFlg == 1)
                {
                    mToData = null;
                    this.mItemCell_1.showGodEffect(true, itemInfodata.Attribute.GodProperty.Level);
                    getChildComponentByName<UISprite>("Button_inherit").gameObject.SetActive(false);
                    mItemCell_1.GetComponent<UnityEngine.BoxCollider>().enabled=false;
                    PopUpTextManager.getInstance().add(WLanguage.getText("神器属性，传承完成"));
                }
                else
                {
                    this.mItemCell_1.showGodEffect(false, 0);
                }
                this.mItemCell_1.setBlessValue(mTo.BlessValue / 2);
                this.mItemCell_1.setStrong(itemInfodata.ItemStreng.ToString());
                // The child named jia is shown only while no target is set and hidden once one is
                // chosen.
                var jiaObj = this.mItemCell_1.transform.FindChild("jia").gameObject;
                jiaObj.SetActive(false);
                // Example: a source whose calcGodccCostCoins result is large is shown in the short
                // form from Utils.getShortNumber.
                this.mJinbiValue.text = Utils.getShortNumber(mEquipModel.calcGodccCostCoins(mFrom));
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
                this.mJinbiValue.text = " 0";
                this.mItemCell_1.setBlessValue(0);
                return;
            }
        }


        /// <summary>
        /// Finds the widgets by their names in the window hierarchy, wires Click_ToObj to the
        /// target cell and caches the equip and role models used by the other methods.
        /// </summary>
        private void IntiUI()
        {
            mItemCell_0 = getChildComponentByName<ItemCell>("ItemCell_0");
            mItemCell_1 = getChildComponentByName<ItemCell>("ItemCell_1");
            addClickListener(mItemCell_1.gameObject, this.Click_ToObj);
            mAtt = getChildComponentByName<UILabel>("Att");
            mJinbiIcon = getChildComponentByName<UISprite>("jinbiIcon");
            mJinbiValue = getChildComponentByName<UILabel>("jinbiValue");
            mXingxing = getChildComponentByName<TiledProgressbar>("Empty_Qianghuaxing/Sprite_1");
            mEquipModel = mvcCharge.fetchModel<EquipModel>();
            m_RoleModel = mvcCharge.fetchModel<RoleModel>();
            

            this.orInit = true;
        }

        /// <summary>
        /// Only Button_inherit is handled here. With a target set, it sends the source and target
        /// ItemIds; otherwise it shows a prompt. No coin check happens on this side.
        /// </summary>
        public override void onTargetClick(DisplayObject objTarget)
        {

            base.onTargetClick(objTarget);
            if (objTarget.name == "Button_inherit")
            {
                if (mToData != null)
                {
                    mEquipModel.request_MsgGodInheritData(mFormData.info.ItemId, mToData.info.ItemId);
                }
                else
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("请选择要传承的装备"));
                }
            }


        }
        /// <summary>
        /// Passes the current target as the preselected list (empty or one item), the candidates
        /// and onCallback to ItemSelectWindow.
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
        /// Merges the bag's equipment with every role's worn equipment, skipping null roles and
        /// slots. It keeps items that are not divine (flag 0), share the source's bodyType and are
        /// not the source itself. It needs mFormData and its cdata to be set.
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
                if (item != null && item.info.ItemGodFlg == 0 && item.cdata.bodyType == castType && equipId != item.info.ItemId)
                {
                    newEquip.Add(item);
                }

            }
            newEquip.Sort(_Sort);
            return newEquip;

        }

        /// <summary>
        /// Role equipment sorts first, then pet equipment, then the rest; ties within a group go to
        /// _Sort0. Example: a ROLE item against a PET item returns -1.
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
        /// Example: quality 4 against quality 3 returns -1, so the 4 comes first; items equal on
        /// all three return 0.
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
        /// Only the first returned item becomes the target; an empty list clears it, and both paths
        /// repaint from the same source.
        /// </summary>
        private void onCallback(List<BagItemVO> CastEquiplist)
        {
            if (CastEquiplist.Count > 0)
            {
                mToData = CastEquiplist[0];
                RefreshEquipCell(mFormData, mToData);
            }
            else
            {
                mToData = null;
                RefreshEquipCell(mFormData, mToData);
            }

        }

    }
}
