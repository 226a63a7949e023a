/*
 * Turns a platform login callback into a model update. The param must be a
 * PlatformLoginCallBackVO. If isSuccess is true, the whole VO goes to PlatformModel.onPlatLogin;
 * if not, onPlatLoginFailed is called. Each branch logs first, and the failure log prints the
 * UserName field. base.execute runs last on both paths.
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
     * 安智游戏登录平台回调消息
     */
    public class AnZhiLoginResultCommand : WCommand
    {
        public AnZhiLoginResultCommand()
        {
        }

        override public void execute(object param)
        {
            PlatformLoginCallBackVO vo = (PlatformLoginCallBackVO)param;
            if (vo.isSuccess)
            {
                NGUIDebug.Log("登录完成: username:" + vo.UserName + " uid:" + vo.UserId);
                PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLogin(vo);
            }
            else
            {
                NGUIDebug.Log("登录失败 failtips:" + vo.UserName);
                PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onPlatLoginFailed();
            }
            base.execute(param);
        }
    }
}
