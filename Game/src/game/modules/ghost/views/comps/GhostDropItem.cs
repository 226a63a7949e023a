/*
 * One row in a boss drop list: it shows the map and boss name from a GhostDropGuanQiaVO and offers
 * a fight button only for passed stages, and that button sends a sweep command with the map id.
 */
using game.common.utils;
using game.modules.battle.commands;
using game.modules.config.models;
using game.modules.ghost.model.vo;
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.vo;
using teltabex.mvc;

namespace game.modules.ghost.views.comps
{
	public class GhostDropItem : WListItem
	{
		public UILabel txtName;
		public WButton bnFight;
		public UILabel txtUnPass;
		
		public GhostDropItem()
		{
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			GhostDropGuanQiaVO gvo = (GhostDropGuanQiaVO)objParam;
			// A null entry hides the row and skips the rest of the update.
			if (gvo == null) {
				visible = false;
				return;
			}
			txtName.text = WLanguage.getText("{0}的BOSS{1}", gvo.cmap.name, gvo.cmap.bossName);
			// The fight button and the not-passed label are exclusive, so exactly one of them is
			// shown.
			if (gvo.passed) {
				txtUnPass.gameObject.SetActive(false);
				bnFight.visible = true;
			}
			else {
				txtUnPass.gameObject.SetActive(true);
				bnFight.visible = false;
			}
		}
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			if (objTarget == bnFight) {
				GhostDropGuanQiaVO gvo = (GhostDropGuanQiaVO)data;
				this.sendCommand<BattleSweepBossCommand>(gvo.cmap.id);
			}
		}
	}
}
