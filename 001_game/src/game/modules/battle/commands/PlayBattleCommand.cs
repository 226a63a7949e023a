using UnityEngine;
using teltabex.mvc;
using game.service.data;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using teltabex.socket.model.vo;
using game.service.data.inner;
using teltabex.assistants.ui;
using teltabex.logs;
using game.service.manager;
using uint32 = System.UInt32;
using game.modules.mainModule.model;
using game.modules.chat.model;
using System;
using game.common.utils;
using game.modules.battle.views.scripts;
using teltabex.model;
using game.forceGuide.view.masks;
using game.forceGuide.view;
using game.modules.guide.views;
using teltabex.commands;
using teltabex.maths;
using game.modules.battle.utils;

namespace game.modules.battle.commands
{
	/// <summary>
	/// Gives a full fight result to the battle controller, which plays it back.
	/// </summary>
	public class PlayBattleCommand:WCommand
	{
		public PlayBattleCommand()
		{
		}
		
		public override void execute(object param)
		{
			// The cast fails if param is not a MsgFightResult, so only fight results may be sent
			// to this command.
			BattleControl.Instance.updateBattleData ((MsgFightResult) param);
			
			base.execute (param);
		}
	}
}
