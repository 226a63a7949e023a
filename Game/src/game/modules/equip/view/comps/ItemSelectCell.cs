/*
 * Row of ItemSelectWindow. It draws one EquipForSelectVO as either an equipment panel (type 1) or
 * a stackable-item panel, and its checkbox feeds the window's selection. Init runs lazily on the
 * first _updateUI to fetch EquipModel and hook the checkbox to GetMySelectItem. On a tick or
 * untick, GetMySelectItem finds the window by its view name and calls trySelecteItem or
 * removeData; when the cap is 1, that call may untick a different cell.
 */
using UnityEngine;
using game.modules.bag.model.vo;
using teltabex.assistants.ui.comps;
using System;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using System.Linq;
using System.Collections.Generic;
using game.service.data;
using game.modules.bag.model;
using game.modules.equip.model.vo;
using game.modules.equip.model;
using game.modules.mail.model;
using Assets.Games.Scripts.teltabex.components;
using game.modules.roleModule.model;
using game.common;
using game.common.utils;
using teltabex.display;
namespace game.modules.equip.view.comps
{
    public class ItemSelectCell : WListItem
    {

        private EquipModel em;
        public GameObject mEquipObj;

        public GameObject mDaojuObj;


        public ItemCell icell;

        public UILabel txtName;
        public UILabel txtMainProp;
        public UILabel txtAddProp;
        public UILabel txtOwner;
        public UILabel txtPower;
        public UILabel txtJob;

        public WCheckBox mWCheckBox;

        public UILabel txtItemName;
        public UILabel mCout;
		public UISprite usedFlag;

        /// <summary>
        /// Set by Init, so the model fetch and the checkbox hook happen once per cell.
        /// </summary>
        private bool orInit;

        private void Init()
        {
            em = mvcCharge.fetchModel<EquipModel>();
            mWCheckBox.MClickEvent = GetMySelectItem;
            orInit = true;
        }



        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);

            if (!orInit)
                Init();
            // Cleared first so that a reused row never keeps the previous owner. A param that is
            // not an EquipForSelectVO changes nothing else.
            txtOwner.text = string.Empty;
            if (objParam is EquipForSelectVO)
            {
                EquipForSelectVO data = (EquipForSelectVO)objParam;
                SturctItemInfo info = data.itemVO.info;
                CEquipmentVO mItemData = data.itemVO.cdata;


                // Both panels are hidden, then only the one for this item's type is shown.
                mEquipObj.SetActive(false);
                mDaojuObj.SetActive(false);
                if (mItemData.type==1)
                {
                    mEquipObj.SetActive(true);
                    //戰力
                    txtPower.text = WLanguage.getText("装备评分:{0}", info.ItemFightPower);
                    //主属性
                    if (info.Attribute.BaseAttribute.Count > 0)
                    {
                        // Only the first base attribute is shown as the main property.
                        txtMainProp.text = em.getEquipMainProp(info.Attribute.BaseAttribute[0]);
                    }
                    else
                    {
                        txtMainProp.text = WLanguage.getText("无主属性");
                    }
                    //附加属
                    txtAddProp.text = _getAddProps(data.itemVO);
                    //使用者
                    RoleModel mRoleModel = mvcCharge.fetchModel<RoleModel>();
                    string ownerName = null;
					// When a role uses the item, the used flag and the owner name show. Otherwise
					// the flag hides and the owner text stays empty.
					if (mRoleModel.checkWhoUseEquip(info, out ownerName))
					{
						usedFlag.gameObject.SetActive(true);
						txtOwner.text = WLanguage.getText("{0} [FECE6E]使用中[-]", ownerName);
					}
					else
					{
						usedFlag.gameObject.SetActive(false);
					}
                    //名字
                    txtName.text = Utils.getRichColorTextByQuality(mItemData.name, info.ItemQulity);
                }
                else
                {
                    mDaojuObj.SetActive(true);
                    mCout.text = WLanguage.getText("数量：x{0}",info.ItemStack);
                    txtItemName.text = Utils.getRichColorTextByQuality(mItemData.name,info.ItemQulity);
                    txtName.text = string.Empty;
                }


                // The checkbox mirrors data.selected, which setData set from the earlier
                // selection.
                if (data.selected)
                {
                    mWCheckBox.Selected = true;
                }
                else
                {
                    mWCheckBox.Selected = false;
                }


                icell.setIcon(mItemData.icon);
                icell.setQuality(info.ItemQulity);

                // Integer halving, as in the other item cells.
                icell.setBlessValue(data.itemVO.BlessValue / 2);
                if (info.ItemGodFlg == 1)
                {
                    icell.showGodEffect(true, info.Attribute.GodProperty.Level);
                }
                else
                {
                    icell.showGodEffect(false, 0);
                }
       
                icell.setStrong("+" + info.ItemStreng);
                icell.setDescription("LV." + mItemData.levelRequire);
                // professionRequire 1, 2 and 3 pick one of three job labels; any other value shows
                // the general label.
                switch (mItemData.professionRequire)
                {
                    case 1:
                        txtJob.text = WLanguage.getText("战士");
                        break;
                    case 2:
                        txtJob.text = WLanguage.getText("道士");
                        break;
                    case 3:
                        txtJob.text = WLanguage.getText("法师");
                        break;
                    default:
                        txtJob.text = WLanguage.getText("通用");
                        break;
                }
            }
        }

        /// <summary>
        /// Checkbox callback. A tick on an item not yet chosen asks the window, and the box follows
        /// the answer. A tick on an item already in the list does nothing, so it is never added
        /// twice. An untick removes the item.
        /// </summary>
        public void GetMySelectItem(bool orSelect)
        {
            if (data != null)
            {
                BagItemVO item = (data as EquipForSelectVO).itemVO;
                ItemSelectWindow isw = mvcCharge.fetchView("ItemSelectWindow") as ItemSelectWindow;
                if (orSelect && !isw.MSelectCastList.Contains(item))
                {

                    if (isw.trySelecteItem(this))//添加
                    {
                        mWCheckBox.Selected = true;
                    }
                    else
                    {
                        mWCheckBox.Selected = false;
                    }
                }
                else if (!orSelect)
                {
                    isw.removeData(this);
                }
            }
        }

        /// <summary>
        /// Builds the extra-property text: a god line first when the god flag is 1, then one line
        /// per addition attribute, with the trailing newline trimmed.
        /// </summary>
        private string _getAddProps(BagItemVO v0)
        {
            string text = string.Empty;
            if (v0.info.ItemGodFlg == 1)
            {
                StructGodProperty mStructGodProperty = v0.info.Attribute.GodProperty;
                text = WLanguage.getText("神属性：{0}( {1}星 )", em.getEquipGodProp(mStructGodProperty.Type, mStructGodProperty.Value), mStructGodProperty.Level)+"\n";
            }
            List<StructAttribute> attri =  v0.info.Attribute.AdditionAttribute;

            // The no-properties message is returned only when there are no attributes and the god
            // flag is 0.
            if (attri.Count == 0 && v0.info.ItemGodFlg == 0)
            {
                return WLanguage.getText("无附加属性！");
            }
            // pro sums ItemWishValues. Each attribute then shows (+pro × MinValue / 100) with
            // integer division: wish values 10 and 20 with MinValue 50 give (+15), and with
            // MinValue 7 give (+2). A sum of 0 adds no bracket.
            int pro=0;
			foreach (int i in v0.info.ItemWishValues)
			{
				pro += (int)(i);
			}
            foreach (StructAttribute sai in attri)
            {
				if (pro == 0)
				{
					text += em.getEquipAddProp(sai) + "\n";
				}
				else
				{
					text += em.getEquipAddProp(sai) + "(+" + pro*sai.MinValue/100 + ")\n";
				}

            }
			String realText = string.Empty;
			// A text with no trailing newline, such as an empty one, is returned unchanged.
			if (text.EndsWith ("\n")) {
				realText = text.Remove (text.Length - 1);
			} else {
				return text;
			}
            return realText;
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                // The whole EquipForSelectVO, not just its BagItemVO, is passed to
                // RequestSwitchEquipCommand.
                case "Sure":
                    this.sendCommand<game.modules.roleModule.commands.RequestSwitchEquipCommand>
                         (data);

                    break;
            }
        }

    }
}
