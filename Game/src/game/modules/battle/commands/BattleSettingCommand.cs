/*
 * Looks up the BattleSettingWindow view by name and passes the parameter to its refresh, then
 * finishes through base.execute.
 */
using UnityEngine;
using teltabex.mvc;
using game.modules.battle.views;
using game.modules.guide.model;

namespace game.modules.battle.commands
{
	public class BattleSettingCommand : WCommand
	{
		public BattleSettingCommand ()
		{
		}

		public override void execute (object param)
		{
			BattleSettingWindow mainView = (BattleSettingWindow)mvcCharge.fetchView ("BattleSettingWindow");
			mainView.refresh (param);
			base.execute (param);
		}

	}
}
