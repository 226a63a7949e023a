/*
 * Starts the game once configuration has loaded: it starts the login module, then begins the
 * Android simulator check on PlatformModel, and completes.
 */
using UnityEngine;
using teltabex.mvc;
using game.modules.loginModule.models;
using game.modules.loginModule;
using game.modules.platform.model;

namespace game.modules.config.commands
{
    public class StartupCommand : WCommand
    {
        public override void execute(object param)
        {
            NGUIDebug.Log("StartupCommand配置文件等加载完后启动游戏的命令");
            mvcCharge.fetchModule<LoginModule>().startUp();
            mvcCharge.fetchModel<PlatformModel>().startCheckAndroidSimulator();
            base.execute(param);
        }
    }
}
