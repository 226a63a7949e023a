/*
 * List row for one reward entry that accepts a StructLootInfo or a StructGetMine. It reads the
 * entry's item id and count, looks the item up in CEquipmentDBModel and shows name×count coloured
 * by quality, with the item icon. Any other data type, or an id with no item, hides the row.
 */
using teltabex.assistants.ui.comps;
using game.service.data;
using game.modules.config.models;
using teltabex.mvc;
using game.modules.config.models.dbvo;
using game.common.utils;

namespace game.modules.digMine.views.coms
{
	public class DigMineHarvestItem : WListItem
	{
		public UISprite icon;
		public UILabel txtName;

		public override object data {
			get {
				return base.data;
			}
			set {
				base.data = value;
			}
		}

		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);

			CEquipmentVO equip=null;
			int counts=0;
			if(objParam is StructLootInfo){
				var st=(StructLootInfo)objParam;
				 equip=mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(st.ItemId);
				counts=st.ItemCount;
			}else if(objParam is StructGetMine){
				var st=(StructGetMine)objParam;
				equip=mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(st.MineItemTempleteId);
				counts=st.MineItemNums;
			}else{
				visible=false;
				return;
			}
			if(equip==null){
				visible=false;
				return;
			}
			
			txtName.text=Utils.getRichColorTextByQuality(equip.name+"x"+counts,equip.baseQuality);
			icon.spriteName=equip.icon;
		}
		
	}
}
