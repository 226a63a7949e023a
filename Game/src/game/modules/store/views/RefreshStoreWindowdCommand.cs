/*
 * Routes a successful shop fetch to the window that shows that shop: ids 1, 2 and 5 go to
 * StoreWindow, 3 and 4 to ForgeWindow, and 6 to GhostStoreWindow. Each window is refreshed only if
 * that view is currently registered, and id 7 and unknown ids are ignored.
 */
using game.modules.store.model;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.store.views
{
    public class RefreshStoreWindowdCommand : WCommand
    {

        public override void execute(object param)
        {
            // The parameter must be a MsgGetShopResult; the direct cast throws for any other type.
            MsgGetShopResult msg = (MsgGetShopResult)param;
            switch (msg.ShopId)
            {
                case 1:
                case 2:
                case 5:
                    if (mvcCharge.hasView("StoreWindow"))
                    {
                        StoreWindow win = mvcCharge.fetchView("StoreWindow") as StoreWindow;
                        win.Refresh(msg);
                    }
                    break;
                case 3:
                case 4:
                    if (mvcCharge.hasView("ForgeWindow"))
                    {
                        game.modules.equip.view.ForgeWindow win = mvcCharge.fetchView("ForgeWindow") as game.modules.equip.view.ForgeWindow;
                        win.Refresh(msg);
                    }
                    break;
                case 6:
                    if (mvcCharge.hasView("GhostStoreWindow"))
                    {
                        game.modules.ghost.views.GhostStoreWindow win = mvcCharge.fetchView("GhostStoreWindow") as game.modules.ghost.views.GhostStoreWindow;
                        win.Refresh(msg);
                    }
                    break;
                case 7:

                    break;
                default:
                    break;
            }

            // Base execute runs after the refresh, whatever shop id came in.
            base.execute(param);
        }
    }
}
