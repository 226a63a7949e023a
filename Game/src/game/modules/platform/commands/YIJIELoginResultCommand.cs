/*
 * Casts the param to YIJIECallBackVO and branches on isSuccess. On success it logs UserName,
 * ChannelUserId and channelId, then hands the whole VO to PlatformModel.onPlatLogin. On failure it
 * logs UserName and calls onPlatLoginFailed. base.execute runs after either branch.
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
	 * 易接游戏登录平台回调消息
	 */ 
	public class YIJIELoginResultCommand : WCommand
	{
		public YIJIELoginResultCommand()
		{
		}

		override public void execute (object param)
		{
			YIJIECallBackVO vo = (YIJIECallBackVO)param;
            if (vo.isSuccess)
            {
                NGUIDebug.Log("易接登录完成: username:" + vo.UserName + " uid:" + vo.ChannelUserId + " channelid:" + vo.channelId);
                PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLogin(vo);
            }
            else
            {
                NGUIDebug.Log("易接登录失败 failtips:" + vo.UserName);
                PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLoginFailed();
			}
			base.execute (param);
		}
	}
}
