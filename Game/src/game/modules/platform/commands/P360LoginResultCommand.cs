/*
 * Reads a login result from JsonData. A "code" of 0 passes the "data" string as the access token
 * to PlatformModel.onPlatLogin. Any other code logs "message" and calls onPlatLoginFailed.
 * base.execute runs afterwards in both cases.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.consts;
using teltabex.commands;
using LitJson;

namespace game.modules.platform.commands
{
	public class P360LoginResultCommand : WCommand
	{
		public P360LoginResultCommand()
		{
		}

		override public void execute (object param)
		{
			JsonData jsondata = (JsonData)param;
			int code = (int)jsondata ["code"];
			if (code == 0) {
				string access_token = (string)jsondata ["data"];
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
				model.onPlatLogin (access_token);
				
			} else {
				string message = (string)jsondata ["message"];
                NGUIDebug.Log("360登录失败:" + message);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
				model.onPlatLoginFailed ();
			}
			base.execute (param);
		}
	}
}
