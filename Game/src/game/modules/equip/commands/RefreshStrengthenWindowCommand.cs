/*
 * Updates EquipStrengthenWindow after a strengthen reply. A bool parameter, whatever its value,
 * shows the failure state. Otherwise the parameter is read as MsgStrengthenItemResult and
 * EquipModel turns its equipment into a BagItemVO. The window then refreshes its items and
 * receives the new item.
 */
using game.modules.bag.model.vo;
using game.modules.equip.model;
using teltabex.mvc;
using game.service.data;
using game.modules.equip.view;

namespace game.modules.equip.commands {
    public class RefreshStrengthenWindowCommand : WCommand {

        public override void execute(object param) {
            EquipStrengthenWindow view = (EquipStrengthenWindow)mvcCharge.fetchView("EquipStrengthenWindow");
            if (param is bool){
                view.showFailed();
            }
            else{
                MsgStrengthenItemResult result = param as MsgStrengthenItemResult;
                BagItemVO bagItem = mvcCharge.fetchModel<EquipModel>()._createBagItem(result.EquipmentInfo);
                view.refreshItems();
                view.HandleData(bagItem, true);
            }
            base.execute(param);
        }
    }
}
