/*
 * Forwards the parameter to the EquipmentGodDevourWindow view's updateItem, fetching the view
 * without checking that it is registered, then runs the base command.
 */
using game.modules.equip.view;
using teltabex.mvc;

namespace game.modules.equip.commands {
    public class GodDevourResultCommand : WCommand {
        public override void execute(object param) {
            EquipmentGodDevourWindow view = (EquipmentGodDevourWindow)mvcCharge.fetchView("EquipmentGodDevourWindow");
            view.updateItem(param);
            base.execute(param);
        }
    }
}
