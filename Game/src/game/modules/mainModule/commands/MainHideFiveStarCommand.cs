/*
 * Hides the five-star element on the main top bar if its singleton exists; otherwise it does
 * nothing.
 */
using game.modules.mainModule.views;
using teltabex.commands;
using teltabex.mvc;

namespace game.modules.mainModule.commands
{
    public class MainHideFiveStarCommand : WCommand
    {

        public MainHideFiveStarCommand()
        {
        }

        public override void execute(object param)
        {

            MainTopBarView mainTobViewInst = mvcCharge.fetchCustomSingleton<MainTopBarView>();
            if (mainTobViewInst != null)
            {
                mainTobViewInst.hideFiveStar();
            }

            base.execute(param);
        }
    }
}
