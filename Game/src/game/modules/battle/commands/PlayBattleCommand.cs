/*
 * Casts param to MsgFightResult, hands it to the BattleControl singleton's updateBattleData, and
 * then finishes the command through base.execute.
 */
using UnityEngine;
using teltabex.mvc;
using game.service.data;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using teltabex.assistants.ui;
using uint32 = System.UInt32;
using game.modules.mainModule.model;
using System;
using game.common.utils;
using game.modules.battle.views.scripts;
using teltabex.commands;

namespace game.modules.battle.commands
{
	public class PlayBattleCommand:WCommand
	{
		public PlayBattleCommand()
		{
		}
		
		public override void execute(object param)
		{
			BattleControl.Instance.updateBattleData ((MsgFightResult) param);
			
			base.execute (param);
		}
	}
}
