/*
 * Sends a login callback VO to PlatformModel. A successful result goes whole to onPlatLogin, and a
 * failed one calls onPlatLoginFailed; each branch writes an NGUIDebug line first. base.execute
 * follows either branch.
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
	 * 华为游戏登录平台回调消息
	 */ 
	public class HuaweiLoginResultCommand : WCommand
	{
		public HuaweiLoginResultCommand()
		{
		}

		override public void execute (object param)
		{
			PlatformLoginCallBackVO vo = (PlatformLoginCallBackVO)param;
			if (vo.isSuccess) {
                NGUIDebug.Log("华为登录完成: username:" + vo.UserName + " uid:" + vo.UserId);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLogin(vo);
			} else {
                NGUIDebug.Log("华为登录失败 failtips:" + vo.UserName);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLoginFailed();
			}
			base.execute (param);
		}
	}
}
