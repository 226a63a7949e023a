/*
 * Passes a PlatformLoginCallBackVO on by its isSuccess flag: the whole VO goes to
 * PlatformModel.onPlatLogin, or onPlatLoginFailed is called. A debug line is logged in each
 * branch, and base.execute runs afterwards.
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
	 * 应用宝游戏登录平台回调消息
	 */ 
	public class TencentLoginResultCommand : WCommand
	{
		public TencentLoginResultCommand()
		{
		}

		override public void execute (object param)
		{
			PlatformLoginCallBackVO vo = (PlatformLoginCallBackVO)param;
			if (vo.isSuccess) {
                NGUIDebug.Log("登录完成: username:" + vo.UserName + " uid:" + vo.UserId);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLogin(vo);
			} else {
                NGUIDebug.Log("登录失败 failtips:" + vo.UserName);
				PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLoginFailed();
			}
			base.execute (param);
		}
	}
}
