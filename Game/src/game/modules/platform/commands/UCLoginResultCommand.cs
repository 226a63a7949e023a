/*
 * Branches on the login callback code. Code 0 reads the session id, sets UCConfig.logined, shows
 * the float button at (100, 20) and passes the sid to PlatformModel.onPlatLogin. Code -600 only
 * calls onExitPlatLoginUI. Any other code alerts the code and message and calls onPlatLoginFailed.
 * base.execute runs after every branch.
 */
using System;
using teltabex.mvc;
using game.modules.platform.model;
using unionSdk;
using LitJson;
using game.modules.platform.model.vo;
using teltabex.assistants.ui;

namespace game.modules.platform.commands
{
	/**
	 * UC平台用户登陆回调
	 * param UCCallBackVO
	 * usage at Plugins/UCWebGLLibrary.jslib  $this = $('#messageReceiver').data('component'); $this.CallMethod('MessageUC','LOGIN',0,'sid');
	 */ 
	public class UCLoginResultCommand : WCommand
	{
		public UCLoginResultCommand()
		{
		}

		override public void execute (object param)
		{
			UCCallBackVO vo = (UCCallBackVO)param;
			int code = vo.code;
			string msg = (string)vo.data;
			
			if (code == 0) {
				// The sid comes from UCGameSdk.getSid and not from the VO; msg is used only in the
				// error text.
				string sid = UCGameSdk.getSid();
                NGUIDebug.Log("login succeeded: sid=" + sid);
				UCConfig.logined = true;

				UCGameSdk.showFloatButton(100, 20);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
				model.onPlatLogin(sid);
			} else if (code==-600) {
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
				model.onExitPlatLoginUI();
			}else {
				string errmsg = String.Format("Failed login, code={0}, msg={1}", code, msg);
				errmsg+="\n[ff0000]请关闭游戏重新进入[-]";
				MsgBox.alert(errmsg,"UC登录失败");

				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
				model.onPlatLoginFailed();
			}

			base.execute (param);
		}

	}
}
