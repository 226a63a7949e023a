/*
 * Reacts to the player being removed from their guild. If `SociatyWindow` is open, it shows
 * `MainView` and pops a localized notice. The base `execute` runs in every case.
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
    public class BeiTiExitSociatyWindowCommand :WCommand
    {

        public BeiTiExitSociatyWindowCommand()
        {
        }

        override public void execute(System.Object param)
        {
            if(mvcCharge.hasView("SociatyWindow"))
            {
                var mainView = mvcCharge.fetchView("MainView") as MainView;
                // The main view is shown with no parameter only while the guild window is open.
                mainView.show(null);
                PopUpTextManager.getInstance().add(WLanguage.getText("已被帮主踢出公会"));
            }
            base.execute(param);
        }

    }

}
