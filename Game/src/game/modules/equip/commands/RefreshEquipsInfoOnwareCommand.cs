/*
 * Runs the base command first, then asks the role model for its auto-inherit check only when the
 * parameter is true, and always asks it to refresh role info if needed.
 */
using game.modules.roleModule.model;
using teltabex.mvc;
namespace game.modules.equip.commands {
    public class RefreshEquipsInfoOnwareCommand : WCommand {
        public override void execute(object param) {
            base.execute(param);
            RoleModel model = mvcCharge.fetchModel<RoleModel>();
            // A non-null parameter that is not a bool throws InvalidCastException at the unboxing
            // cast.
            if(param != null && (bool)param){
                model.checkAutoInherit();
            }
            model.requestRefreshRoleInfoIfNeed();
        }
    }
}
