/*
 * Refreshes the ranking list window. When a view named PalaistraListWindow is registered, it
 * receives the command parameter through Refresh, and base.execute runs afterwards even when no
 * such window exists.
 */
using teltabex.mvc;
using teltabex.commands;
using game.common.utils;
using game.modules.battle.commands;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.modules.palaistra.views;
using game.service;
using game.modules.palaistra.model;
using game.modules.palaistra.commands;

namespace game.modules.palaistra.commands
{
    /// <summary>
    /// 刷新排行榜
    /// </summary>
	public class RefreshPaihangbangCommand: WCommand
	{

		public RefreshPaihangbangCommand()
		{

		}

		public override void execute(object param)
		{
			if (mvcCharge.hasView("PalaistraListWindow"))
			{
				PalaistraListWindow window = mvcCharge.fetchView("PalaistraListWindow") as PalaistraListWindow;
				window.Refresh(param);
			}

			base.execute(param);
		}
	}
}
