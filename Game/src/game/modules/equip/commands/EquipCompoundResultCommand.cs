/*
 * Passes a compound result, cast to BagItemVO, to EquipCastWindow only when that view is
 * registered, otherwise drops it, then always runs the base command.
 */
using game.modules.bag.model.vo;
using game.modules.equip.view;
using teltabex.mvc;
namespace game.modules.equip.commands {
    public class EquipCompoundResultCommand : WCommand {
        public override void execute(object param) {
            if (mvcCharge.hasView("EquipCastWindow")) {
                EquipCastWindow view = (EquipCastWindow)mvcCharge.fetchView("EquipCastWindow");
                view.refreshResult((BagItemVO)param);
            }
            base.execute(param);
        }
    }
}
