/*
 * Finishes a successful guild application, but only while `SociatyJoinWindow` is open. It then
 * requests the player's own guild data, pops a notice and disposes the join window. Otherwise only
 * the base `execute` runs.
 */
using System;

using teltabex.vo;
using teltabex.mvc;
using teltabex.commands;
using teltabex.assistants.ui;

using game.modules.sociaty.model;
using game.modules.sociaty.views;
using game.modules.mainModule.views;

namespace game.modules.sociaty.commands
{
    public class RequestSociatySuccessCommand :WCommand
    {

        public RequestSociatySuccessCommand()
        {
        }

        override public void execute(System.Object param)
        {
            if(mvcCharge.hasView("SociatyJoinWindow"))
            {
                // Guild data is requested before the join window is disposed.
                mvcCharge.fetchModel<SociatyModel>().requestMySociety();
                PopUpTextManager.getInstance().add(WLanguage.getText("申请公会完成"));
                var sociatyJoinWindow = mvcCharge.fetchView("SociatyJoinWindow") as SociatyJoinWindow;
                sociatyJoinWindow.dispose();
            }
            base.execute(param);
        }

    }

}
