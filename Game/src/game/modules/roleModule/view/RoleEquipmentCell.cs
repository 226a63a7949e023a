/*
 * Shows one equipment slot of a role and opens the right window when it is tapped. The list index
 * decides the slot. An empty slot shows a slot-specific placeholder icon and opens the switch
 * window. A filled slot shows the icon, strengthen level, bless, level requirement, quality, god
 * effect and a profession-mismatch flag, and opens the info window. Both clicks record the slot in
 * BagModel, and every update also refreshes the better-equipment tip from RoleModel.
 */
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models.dbvo;
using game.modules.roleModule.commands;
using game.modules.roleModule.model;
using teltabex;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
namespace game.modules.roleModule.view
{
    /// <summary>
    /// 装备单元格
    /// </summary>
    public class RoleEquipmentCell : WListItem
    {
		private game.service.data.SturctItemInfo m_itemInfo;
		private RoleModel m_roleModel;
		public DisplayObject missProfFlag;
        public game.common.components.ItemCell cell;

        public RoleEquipmentCell()
            : base()
        {
            // Sets the list item's standalone depth to 1; the inner ItemCell gets base depth 8 in
            // Start.
            standaloneDepth = 1;
        }

        protected override void Awake()
        {
            base.Awake();
            // Fetched in Awake so checkBetter and the profession check have it before the first
            // update.
            m_roleModel = mvcCharge.fetchModel<RoleModel>();
        }

        protected override void Start()
        {
            base.Start();
            // The assigned cell template is cloned and the clone added as a child, so each slot
            // has its own ItemCell.
            cell = (game.common.components.ItemCell)UnityEngine.Object.Instantiate(cell);
            addClickListener(gameObject, _onClick);
            cell.setBaseStandaloneDepth(8);
            addChildGameObject(cell.gameObject);
        }

        protected override void _updateUI(System.Object objParam)
        {
            base._updateUI(objParam);
            BagItemVO vo = ((BagItemVO)data);
            // God effect and quality are reset first so that a filled slot without the god flag
            // does not keep the previous item's effect.
            cell.showGodEffect(false, 0);
            cell.setQuality(0);
            if (vo == null)
            {
                cell.setIcon(_getDefaultIcon());
                cell.setStrongVisible(false);
                cell.setQuality(0);
                cell.setDescription(string.Empty);
                cell.showGodEffect(false, 0);
                cell.setBlessValue(0);
                if (missProfFlag != null) {
					missProfFlag.visible = false;
                }
				m_itemInfo = null;
			}
			else
			{
				// 有装备
				m_itemInfo = vo.info;
				CEquipmentVO cdata = vo.cdata;
				cell.setIcon(cdata.icon);
				cell.setStrong(string.Empty + m_itemInfo.ItemStreng);
				cell.setBlessValue(vo.BlessValue / 2);
				cell.setDescription("LV." + cdata.levelRequire);
				cell.setQuality((int)m_itemInfo.ItemQulity);
				if (m_itemInfo.ItemGodFlg == 1)
				{
					cell.showGodEffect(true, m_itemInfo.Attribute.GodProperty.Level);
				}
				if (missProfFlag != null)
				{
					// Flags items whose profession requirement does not match the current role.
					missProfFlag.visible = !m_roleModel.isProfMatchCurrentRole(cdata.professionRequire);
				}
			}
			// Runs for both empty and filled slots, since a better item may exist for an empty
			// slot too.
			checkBetter();
		}

		private string _getDefaultIcon()
		{
			// Slot 1 is dress, 2 hat, 3 belt, 4 shoe, 5 neck, 6–7 ring and 8–9 hand. Any other
			// index, including 0, gets the weapon placeholder.
			switch (indexOfList) {
			case 1:
				return "default_dress";
			case 2:
				return "default_hat";
			case 3:
				return "default_belt";
			case 4:
				return "default_shoe";
			case 5:
				return "default_neck";
			case 6:
			case 7:
				return "default_ring";
			case 8:
			case 9:
				return "default_hand";
			default:
				return "default_weapon";
			}
		}

		private void _onClick(UnityEngine.GameObject go)
		{
			BagItemVO vo = ((BagItemVO)data);
			if (vo == null)
			{
				// Empty slot: a new BagItemVO carrying only the position opens the switch window
				// for this slot.
				vo = new BagItemVO();
				vo.position = indexOfList;
				mvcCharge.fetchModel<BagModel>().postionForEquip = indexOfList;
				sendCommand<OpenWindowCommand>(new WindowVO("RoleSwitchEquipWindow", vo));
			}
			else
			{
				// The slot index is written onto the existing item before it is passed to the info
				// window.
				vo.position = indexOfList;
				mvcCharge.fetchModel<BagModel>().postionForEquip = indexOfList;
				sendCommand<OpenWindowCommand>(new WindowVO("EquipmentInfoWindow", vo));
			}
		}
		/// <summary>
		/// 检查是否有优质装备
		/// </summary>
		public void checkBetter()
		{
			// Asks RoleModel whether a better item exists for this slot on the current role and
			// shows the tip accordingly.
			bool flag = m_roleModel.hasBetterOnCurrentRole(indexOfList);
			cell.showTip(flag);
		}

		public override void dispose()
		{
			m_roleModel = null;
			base.dispose();
		}
	}
}
