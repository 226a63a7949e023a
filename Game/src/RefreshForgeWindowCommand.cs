/*
 * Looks up the ForgeWindow view, hands it the command parameter through Refresh, then runs the
 * base command.
 */
using teltabex.mvc;
using game.modules.equip.view;
public class RefreshForgeWindowCommand : WCommand
{
    public override void execute(object param)
    {
        ForgeWindow window = mvcCharge.fetchView("ForgeWindow") as ForgeWindow;
        window.Refresh(param);
        base.execute(param);
    }
}
