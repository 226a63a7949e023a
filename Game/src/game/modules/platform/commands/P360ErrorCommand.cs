/*
 * Maps an error code string to an alert. Three known codes each show a MsgBox whose callback,
 * _doRelogin, calls base.execute and then sends BackToLoginCommand. Any other code calls
 * base.execute at once and shows no dialog.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.commands;
using game.modules.platform.consts;
using UnityEngine;
using teltabex.commands;
using game.modules.mainModule.commands;
using LitJson;
using teltabex.assistants.ui;


namespace game.modules.platform.commands
{
	public class P360ErrorCommand : WCommand
	{
		public P360ErrorCommand ()
		{
		}

		override public void execute(object param)
		{
			string error = (string)param;
			switch (error) {
			case "access_token_invalid": // 		token已经无效
				MsgBox.alert("token已经无效,请重新登录游戏！", "温馨提示", _doRelogin);
				break;
			case "get_token_fail": // token获取失败
				MsgBox.alert("获取token出错,请重新登录游戏！", "温馨提示", _doRelogin);
				break;
			case "user_login_cancelled": // 		用户取消
				MsgBox.alert("你已经放弃登录，请重新登录游戏！", "温馨提示", _doRelogin);
				break;
			default:
				base.execute (param);
				break;
			}
		}

		/// <summary>
		/// For the three alert cases, base.execute runs here with null and not in execute, so it
		/// waits until the player closes the dialog. The button value is not read.
		/// </summary>
		private void _doRelogin(int button, object objParams)
		{
			base.execute (null);
			this.sendCommand<BackToLoginCommand>(null);
		}
	}
}
