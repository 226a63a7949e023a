/*
 * Starting this module opens the "MainView" window with no extra parameter.
 */
using game.modules.mainModule.views;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule
{
    public class MainModule : WModule
    {

        public MainModule() { }

        public override void startUp()
        {
            base.startUp();
            sendCommand<OpenWindowCommand>(new WindowVO("MainView", null));
        }
    }
}
