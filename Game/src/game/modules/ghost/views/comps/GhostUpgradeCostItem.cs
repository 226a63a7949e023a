/*
 * Cell for one upgrade cost: it shows the name, icon, quality frame and an owned/needed count, red
 * when short and green otherwise, and opens the item tip for cdata on click. The same class serves
 * prefabs that carry either a pet or an item quality sprite.
 */
using UnityEngine;

using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.vo;

using game.common.utils;
using game.service.data;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.ghost.model.vo;

namespace game.modules.ghost.views.comps
{
	public class GhostUpgradeCostItem : WListItem
	{
		public UILabel txtName;
		public UILabel txtCounts;
		public UISprite icon;
		public UISprite petQuality;
		public UISprite itemQuality;
		
		public GhostUpgradeCostItem()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
			// Listens on the whole cell rather than on a named child.
			addClickListener(gameObject, _onClick);
		}
		
		void _onClick(GameObject go)
		{
			var uvo = (GhostUpgradeCostItemVO)data;
			if (uvo != null && uvo.cdata != null) {
				this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", uvo.cdata));
			}
		}
		
		override protected void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			GhostUpgradeCostItemVO infoData = objParam as GhostUpgradeCostItemVO;
			if (infoData == null) {
				visible = false;
				return;
			}
			visible = true;
			txtName.text = infoData.name.getRichColorTextByQuality(infoData.quality);
			// Both counts go through getShortNumber, and the text is red only when countsOwn is
			// below countsNeed; equal counts are green.
			if (infoData.countsOwn < infoData.countsNeed) {
				txtCounts.text = "[ff0000]" + infoData.countsOwn.getShortNumber() + "/" + infoData.countsNeed.getShortNumber() + "[-]";
			}
			else {
				txtCounts.text = "[00ff00]" + infoData.countsOwn.getShortNumber() + "/" + infoData.countsNeed.getShortNumber() + "[-]";
			}
			icon.spriteName = infoData.icon;
			// Whichever quality sprite is wired gets used, with the pet one checked first; the two
			// take different sprite name prefixes.
			if (petQuality != null) {
				petQuality.spriteName = "iconQuality" + infoData.quality;
			}
			else if (itemQuality != null) {
				itemQuality.spriteName = "quality" + infoData.quality;
			}
		}
	}
}
