/*
 * Reports a guild sign-in result. It pops three localized messages in a fixed order: the
 * completion notice, the silver coin amount, then the contribution amount. If `SociatyWindow` is
 * open it also calls `signSuccess`, and the base `execute` always runs.
 */
using System;

using teltabex.vo;
using teltabex.mvc;
using teltabex.commands;
using teltabex.assistants.ui;

using game.modules.sociaty.model;
using game.modules.sociaty.views;
using game.modules.mainModule.views;
using game.service.data;

namespace game.modules.sociaty.commands
{
    public class SociatySignResultCommand :WCommand
    {

        public SociatySignResultCommand()
        {
        }

        override public void execute(System.Object param)
        {
            // The parameter must be a `MsgGuildSignInResult`; the `Money` and `GuildContribute`
            // reads below dereference it.
            var data = param as MsgGuildSignInResult;

            PopUpTextManager.getInstance().add(WLanguage.getText("签到完成"));
            PopUpTextManager.getInstance().add(WLanguage.getText("获得银币：{0}", data.Money));
            PopUpTextManager.getInstance().add(WLanguage.getText("获得贡献：{0}", data.GuildContribute));
            // The window update is skipped when the guild window is closed, but the pop-up
            // messages still appear.
            if(mvcCharge.hasView("SociatyWindow"))
            {
                var sociatyWin = mvcCharge.fetchView("SociatyWindow") as SociatyWindow;
                sociatyWin.signSuccess();
            }
            base.execute(param);
        }

    }

}
