/*
 * Slot in the weekly random pet list: for a CPetShopWeekRandomVO it looks up the pet template by
 * petId and shows the icon, coloured name and profession. It keeps the template so that a click on
 * the circle opens its detail window.
 */
using teltabex.assistants.ui.comps;
using teltabex.display;

using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.service.data;
using teltabex.vo;
using game.modules.ghost.model;
using teltabex.commands;
using game.modules.ghost.model.vo;

namespace game.modules.ghost.views.comps
{
	public class GhostStoreWeekItem : WListItem
	{
		public UISprite icon;
		public UISprite prof;
		public UILabel txtName;
		
		private CPetTemplateVO m_cpetVO;
		
		public GhostStoreWeekItem()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
		}
		
		override protected void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			// A null entry hides the slot.
			if (objParam == null) {
				visible = false;
			}
			else {
				visible = true;
				var petM = mvcCharge.fetchModel<CPetTemplateDBModel>();
				var vo = objParam as CPetShopWeekRandomVO;
				var cpvo = petM.getCPetTemplateVO(vo.petId);
				icon.spriteName = cpvo.icon;
				txtName.text = cpvo.name.getRichColorTextByQuality(cpvo.quality);
				prof.spriteName = "prof_flag" + cpvo.profession;
				// Kept for the detail window click.
				m_cpetVO = cpvo;
			}
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			if (objTarget.name == "circle") {
				this.sendCommand<OpenWindowCommand>(new WindowVO("GhostDetailWindow", m_cpetVO));
			}
		}
	}
}
