/*
 * Renders one row of the equipment-switch list and lets the player pick it. _updateUI accepts
 * either a BagItemVO, whose precomputed main property and bless value are used, or a raw item
 * info. For a raw item info, the config is looked up by template ID and the bless is summed from
 * wish values. Anything else shows the no-equipment text. Both item paths build the
 * additional-property text through _getAddProps, and bnUse sends the row's data as a switch
 * request.
 */
using game.common.components;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.equip.model;
using game.modules.roleModule.commands;
using game.service.data;
using teltabex.assistants.ui.comps;
using teltabex.display;

namespace game.modules.roleModule.view
{
    /// <summary>
    /// 换装备界面 可换装备的 简单的只有图标的 单项 显示
    /// </summary>
    public class RoleEquipForSwitchItem : WListItem
    {
        private EquipModel em;
        public ItemCell icell;
        public UILabel txtName, txtMainProp, txtAddProp, txtPower, txtJob;
        /// <summary>
        /// Recommend marker, made visible by showRecommendFlag.
        /// </summary>
        public DisplayObject recomFlag;
        protected override void Start()
        {
            base.Start();
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // Fetched on every update, before either item branch uses it.
            em = mvcCharge.fetchModel<EquipModel>();

            if (objParam is BagItemVO)
            {
                BagItemVO vo = objParam as BagItemVO;
                CEquipmentVO cdata = vo.cdata;
                SturctItemInfo info = vo.info;
                txtPower.text = "装备评分:" + info.ItemFightPower;
                txtName.text = game.common.utils.Utils.getRichColorTextByQuality(cdata.name, info.ItemQulity);
                txtJob.text = "[00ff00]" + "职业:" + em.JudgeProfession(cdata.professionRequire) + "[-]";
                txtMainProp.text = vo.mainPropDesc;
                txtAddProp.text = _getAddProps(vo.info);
                icell.setIcon(cdata.icon);
                icell.setQuality((int)info.ItemQulity);
                icell.setBlessValue(vo.BlessValue / 2);
                if (info.ItemGodFlg == 1)
                {
                    icell.showGodEffect(true, info.Attribute.GodProperty.Level);
                }
                else
                {
                    icell.showGodEffect(false, 0);
                }
                icell.setStrong("+" + info.ItemStreng);
                icell.setDescription("LV." + cdata.levelRequire);
            }
            else if (objParam is SturctItemInfo)
            {
                SturctItemInfo info = objParam as SturctItemInfo;
                // A raw info carries no config, so the config is looked up by template ID.
                CEquipmentVO cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(info.ItemTempletId);
                txtPower.text = "装备评分:" + info.ItemFightPower;
                txtName.text = game.common.utils.Utils.getRichColorTextByQuality(cdata.name, info.ItemQulity);
                txtJob.text = "[00ff00]" + "职业:" + em.JudgeProfession(cdata.professionRequire) + "[-]";
                txtMainProp.text = em.getEquipMainProp(info.Attribute.BaseAttribute[0]);
                txtAddProp.text = _getAddProps(info);
                icell.setIcon(cdata.icon);
                icell.setQuality((int)info.ItemQulity);
                // Bless is summed from the wish values and halved for display, e.g. 30 and 20 give
                // 25.
                int add = 0;
                foreach (int i in info.ItemWishValues)
                {
                    add += i;
                }
                icell.setBlessValue(add / 2);
                if (info.ItemGodFlg == 1)
                {
                    icell.showGodEffect(true, info.Attribute.GodProperty.Level);
                }
                else
                {
                    icell.showGodEffect(false, 0);
                }
                icell.setStrong("+" + info.ItemStreng);
                icell.setDescription("LV." + cdata.levelRequire);
                // Only this raw-info path switches the content on and the no-equipment text off.
                getChildByName("content").visible = true;
                getChildByName("txtNoware").visible = false;
            }
            else
            {
                // Neither item type: the content is hidden, the no-equipment text is shown and the
                // job text is cleared.
                getChildByName("content").visible = false;
                getChildByName("txtNoware").visible = true;
                txtJob.text = string.Empty;
            }
        }


        // 获取附加属性
        private string _getAddProps(SturctItemInfo info)
        {
            // Returns a fixed "no additional attributes" text for an empty list. Otherwise it
            // returns one line per attribute, each ending in a newline.
            System.Collections.Generic.List<StructAttribute> sa = info.Attribute.AdditionAttribute;
            if (sa.Count == 0)
            {
                return "无附加属性！";
            }
            else
            {
                string re = string.Empty;
                // 祝福提高比例 0是没祝福
                int bis = 0;
                foreach (int i in info.ItemWishValues)
                {
                    bis += i;
                }
                foreach (StructAttribute i in sa)
                {
                    if (bis == 0)
                    {
                        re = re + em.getEquipAddProp(i) + "\n";
                    }
                    else
                    {
                        // Each line gains the bless bonus as bis percent of the attribute's
                        // MinValue, rounded half away from zero. Example: bis 25 and MinValue 10
                        // give 2.5, shown as (+3).
                        double add = bis * i.MinValue / 100.0;
                        int addc = (int)System.Math.Round(add, System.MidpointRounding.AwayFromZero);
                        re = re + em.getEquipAddProp(i) + "(+" + addc + ")\n";
                    }
                }
                return re;
            }
        }

		public override void onTargetClick(teltabex.display.DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
			case "bnUse":
				// Sends this row's data, whichever of the two item types it holds.
				sendCommand<RequestSwitchEquipCommand>(data);
				break;
			}
		}

        public void showRecommendFlag()
        {
            recomFlag.visible = true;
        }
    }
}
