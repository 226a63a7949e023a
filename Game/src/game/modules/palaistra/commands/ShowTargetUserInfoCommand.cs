/*
 * Passes a role list to the arena role window. When ArenaRoleWindow is registered, the parameter
 * is cast to a RoleListVO array for showInfo, so a non-null value of any other type throws
 * InvalidCastException. base.execute then runs.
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
using game.modules.roleModule.model.vo;

namespace game.modules.palaistra.commands
{
    /// <summary>
    /// 显示目标玩家信息
    /// </summary>
	public class ShowTargetUserInfoCommand: WCommand
	{

		public ShowTargetUserInfoCommand()
		{

		}

		public override void execute(object param)
		{
			if (mvcCharge.hasView("ArenaRoleWindow"))
			{
				ArenaRoleWindow window = (ArenaRoleWindow)mvcCharge.fetchView("ArenaRoleWindow");
                window.showInfo((RoleListVO[])param);
			}

			base.execute(param);
		}
	}
}
