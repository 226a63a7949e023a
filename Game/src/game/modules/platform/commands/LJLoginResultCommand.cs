/*
 * Unpacks a login callback whose LJCallBackVO carries a JsonData payload. On success, eight string
 * fields are read, logged (all except token), and passed by position to PlatformModel.onPlatLogin.
 * On failure, only failtips and customparams are read for the log before onPlatLoginFailed is
 * called. base.execute runs after either branch.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.model.vo;
using teltabex.commands;
using LitJson;
using unionSdk;

namespace game.modules.platform.commands
{
	/**
	 * 棱镜游戏登录平台回调消息
	 */ 
	public class LJLoginResultCommand : WCommand
	{
		public LJLoginResultCommand()
		{
		}

		override public void execute (object param)
		{
            LJCallBackVO vo = (LJCallBackVO)param;
            JsonData jsondata = vo.data;
			if (vo.isSuccess)
            {
				// Each explicit string conversion needs the key to hold a JSON string; a number or
				// boolean there throws InvalidCastException.
				string username = (string)jsondata ["username"];
				string uid = (string)jsondata ["uid"];
				string channelid = (string)jsondata ["channelid"];
				string productcode = (string)jsondata ["productcode"];
				string token = (string)jsondata ["token"];
				string channeluid = (string)jsondata ["channeluid"];
				string customparams = (string)jsondata ["customparams"];
				string channellabel = (string)jsondata ["channellabel"];

                NGUIDebug.Log("棱镜登录完成: username:" + username + " uid:" + uid + " channelid:" + channelid + " productcode:"
                    + productcode + " channeluid:" + channeluid + " customparams:" + customparams + " channellabel:" + channellabel);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                // The arguments are positional, in this order: username, uid, channelid,
                // productcode, token, channeluid, customparams, channellabel.
                model.onPlatLogin(username, uid, channelid, productcode, token, channeluid, customparams, channellabel);
			}
			else{
				string failtips = (string)jsondata ["failtips"];
				string customparams = (string)jsondata ["customparams"];

                NGUIDebug.Log("棱镜登录失败 failtips:" + failtips + " customparmas:" + customparams);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLoginFailed();
			}

			base.execute (param);
		}
	}
}
