/*
 * Forwards an upgrade reply to GhostUpgradeWindow's upgradeBack when that view exists; when it
 * does not, the payload is not used and only the base execute runs.
 */
using game.modules.ghost.views;
using teltabex.mvc;

namespace game.modules.ghost.commands
{
    public class GhostUpgradeBackCommand : WCommand
    {
        #region private var
        #endregion

        #region public var
        #endregion

        #region constructor function
        public GhostUpgradeBackCommand()
        {
        }
        #endregion

        #region private function
        #endregion

        #region public function
        public override void execute(System.Object param)
        {
            if (mvcCharge.hasView("GhostUpgradeWindow"))
            {
                GhostUpgradeWindow win = (GhostUpgradeWindow)mvcCharge.fetchView("GhostUpgradeWindow");
                // param is passed through unchanged, and the window interprets it.
                win.upgradeBack(param);
            }
            base.execute(param);
        }
        #endregion
    }
}
