/*
 * Tears down the session before going back to login. It disposes the notification, log, popup,
 * battle, HTTP and socket singletons, clears the language table, and only then loads
 * "ReloadScene". The scene load comes last, after every service is released.
 */
using game.common.utils;
using game.modules.battle.views.scripts;
using game.service.http;
using game.service.socket;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.commands
{
    public class BackToLoginCommand : WCommand
    {

        public BackToLoginCommand()
        {

        }

        public override void execute(object param)
        {
            base.execute(param);
            NotificationsManager.Instance.dispose();
            LogsManager.Instance.dispose();
            PopUpTextManager.getInstance().dispose();
            BattleControl.Instance.dispose();
            HTTPSevice.Instance.dispose();
            SocketService.Instance.dispose();
            WLanguage.clear();
            UnityEngine.Application.LoadLevel("ReloadScene");
        }

    }
}
