/*
 * A null param is logged as closing the loading screen, and anything else by its url. Either way,
 * the param goes to LoadingLayer.showLoading as a LoadingVO before the base command runs.
 */
using teltabex.mvc;
using teltabex.assistants.ui.layers;
using teltabex.assistants.manager;
using teltabex.vo;

namespace game.common.commands
{
    /// <summary>
    /// 显示loading条
    /// </summary>
    public class ShowLoadingCommand : WCommand
    {
        public override void execute(object param)
        {
            if (param == null)
            {
                NGUIDebug.Log("关闭loading");
            }
            else
            {
                NGUIDebug.Log("显示loading:" + (param as LoadingVO).url);
            }
            LoadingLayer.Instance.showLoading(param as LoadingVO);
            base.execute(param);
        }
    }
}
