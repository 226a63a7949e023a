/*
 * Passes the parameter unchanged to GodConvertWindow's ShowAwardItems only when that view is
 * registered, otherwise drops it, then always runs the base command.
 */
namespace game.modules.equip.commands {
    using game.modules.bag.model.vo;
    using game.modules.config.models;
    using teltabex.mvc;
    using game.modules.roleModule.model;
    using game.modules.equip.view;
    using game.service.data;

    public class ShowGodConvertAwardItemsCommand:WCommand{

        public override void execute(object param){
            if(mvcCharge.hasView("GodConvertWindow")){
                GodConvertWindow view = (GodConvertWindow)mvcCharge.fetchView("GodConvertWindow");
                view.ShowAwardItems(param);
            }
            base.execute(param);
        }
    }
}
