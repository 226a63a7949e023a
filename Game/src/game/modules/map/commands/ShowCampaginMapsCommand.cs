/*
 * Opens the map window for the campaign id passed as param, which must be a boxed int. An id of
 * zero or less is replaced by BattleModel's current fight campaign id before the window is
 * requested.
 */
using game.modules.battle.model;
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;

namespace game.modules.map.commands
{
    public class ShowCampaginMapsCommand : WCommand
    {
        public override void execute(object param)
        {
            int campaginId = (int)param;
            if (campaginId <= 0)
            {
                BattleModel battleModel = mvcCharge.fetchModel<BattleModel>();
                campaginId = battleModel.getCurrentFightCampaginId();
            }

            sendCommand<OpenWindowCommand>(new WindowVO("MapWindow", campaginId));

            base.execute(param);
        }
    }
}
