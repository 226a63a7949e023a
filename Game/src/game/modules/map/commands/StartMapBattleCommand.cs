/*
 * Asks BattleModel to switch to the map described by the StartMapBattleVO param, then opens the
 * battle window with no parameter. Any other param type makes the cast throw.
 */
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;

using game.modules.battle.model;
using game.modules.battle.model.vo;

namespace game.modules.map.commands
{
    public class StartMapBattleCommand :WCommand
    {
        public override void execute(object param)
        {
            StartMapBattleVO parameters = (StartMapBattleVO)param;
            mvcCharge.fetchModel<BattleModel>().requestSwitchMap(parameters);

            sendCommand<OpenWindowCommand>(new WindowVO("BattleWindow", null));

            base.execute(param);
        }
    }
}
