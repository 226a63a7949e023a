/*
 * List cell for one bag entry. _updateUI draws the icon and quality from the equipment config,
 * then the type-specific labels. A click opens a detail window chosen by the item's config type
 * and useType. Type 1 entries show strengthening, required level, bless value and an optional god
 * effect. Type 2 entries show their name and stack count.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.common.components;
using game.service.data;
using teltabex.mvc;

namespace game.modules.bag.views.comps
{
	public class BagItem : WListItem
	{
		public BagItem ()
		{
		
		}

		protected override void Start ()
		{
			base.Start ();
			addClickListener( gameObject, _onClick);
		}

		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			BagItemVO vo = (BagItemVO)objParam as BagItemVO;
			CEquipmentDBModel equipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO equipvo = equipmentDBModel.getCEquipmentVO(vo.cdata.id);
			//-----------------------物品-----------------------------
			ItemCell ic = GetComponent<ItemCell>();
			ic.setIcon(equipvo.icon);
			ic.setQuality(vo.info.ItemQulity);

			if(vo.cdata.type == 1)
			{
				if (vo.info.ItemGodFlg == 1)
				{
					// Depth is raised before the god effect is shown, and the effect level comes
					// from the item's god property.
					ic.setBaseStandaloneDepth(2);
					ic.showGodEffect(true, vo.info.Attribute.GodProperty.Level);
				}
				else
				{
					ic.showGodEffect(false, 0);
				}
				ic.setStrong("+" + vo.info.ItemStreng);
				ic.setDescription("LV " + equipvo.levelRequire);
				// The cell is given half of the stored BlessValue.
				ic.setBlessValue(vo.BlessValue / 2);
				getChildComponentByName<UILabel>("txtNum").text = string.Empty;
			}
			else if(vo.cdata.type == 2)
			{
				ic.setStrongVisible(false);
				ic.setDescription(string.Empty + vo.cdata.name);
				getChildComponentByName<UILabel>("txtNum").text = "x" + vo.info.ItemStack;
			}
			//-----------------------物品-----------------------------
		}

		private void _onClick(GameObject obj)
		{
			BagItemVO vo = data as BagItemVO;
			if(vo.cdata != null)
			{
				if(vo.cdata.type == 2)
				{
					// useType 4 opens the use-count window. Other type 2 items open ItemTipWindow,
					// wrapped in an ItemVO marked as coming from the bag.
					if(vo.cdata.useType == 4)//宝箱
					{
						sendCommand<teltabex.commands.OpenWindowCommand> (new teltabex.vo.WindowVO ("UseItemInfoWindow", vo));
					}
					else
					{
						game.modules.store.model.vo.ItemVO vo1 = new game.modules.store.model.vo.ItemVO();
						vo1.dataType = game.modules.store.model.vo.ItemVO.ItemDataType.BAG;
						vo1.data = data;
						sendCommand<teltabex.commands.OpenWindowCommand> (new teltabex.vo.WindowVO ("ItemTipWindow",vo1));
					}
				}
				else if(vo.cdata.type == 1)
				{
					// position is reset to 0 on the list's own VO before that VO is passed to
					// EquipmentInfoWindow.
					vo.position = 0;
					
					sendCommand<teltabex.commands.OpenWindowCommand> (new teltabex.vo.WindowVO ("EquipmentInfoWindow", vo));
					
				}
			}
		}
	}
}
