/*
 * Draws one idle spirit row with its icon and a quality-coloured name, adding the tier as "(+n)"
 * when there is one. A touch toggles the row's check mark and reports the pick to the open
 * GhostDecomposeWindow.
 */
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.service.data;
using teltabex.assistants.ui.comps;
using teltabex.display;
using UnityEngine;

namespace game.modules.ghost.views.comps
{
	/// <summary>
	/// One idle spirit in the decompose list; a touch picks or drops it.
	/// </summary>
	public class GhostDecomposeItem : WListItem
	{
		public UISprite icon;
		public UILabel txtName;
		public DisplayObject check;

		private bool m_on;

		protected override void Awake()
		{
			base.Awake();
			addClickListener(gameObject, _onClick);
		}

		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			StructPetFightFlg p = objParam as StructPetFightFlg;
			CPetTemplateVO cpet = mvcCharge.fetchModel<CPetTemplateDBModel>().getCPetTemplateVO(p.PetTemletId);
			icon.spriteName = cpet.icon;
			txtName.text = (p.CyLevel > 0 ? cpet.name + "(+" + p.CyLevel + ")" : cpet.name).getRichColorTextByQuality(cpet.quality);
			// Every new data set starts unpicked, matching the window, which empties its selection
			// before it rebuilds the list.
			check.visible = m_on = false;
		}

		private void _onClick(GameObject go)
		{
			check.visible = m_on = !m_on;
			((GhostDecomposeWindow)mvcCharge.fetchView("GhostDecomposeWindow")).select((StructPetFightFlg)data, m_on);
		}
	}
}
