/*
 * When a view named PalaistraWindow is registered, fetches it and hands the command parameter to
 * its Refresh. base.execute runs afterwards in every case, including when no such window exists.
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

/// <summary>
/// 刷新角斗界面
/// </summary>
public class RefreshPalaistraWindowCommand : WCommand
{

	public RefreshPalaistraWindowCommand()
	{

	}

	public override void execute(object param)
	{
		if (mvcCharge.hasView("PalaistraWindow"))
		{
			PalaistraWindow window = mvcCharge.fetchView("PalaistraWindow") as PalaistraWindow;
			window.Refresh(param);
		}

		base.execute(param);
	}
}
