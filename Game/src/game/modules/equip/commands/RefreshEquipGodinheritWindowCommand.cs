/*
 * Handles a god-inherit reply. When the parameter is a MsgGodInheritResult, it wraps the source
 * and target item infos into new BagItemVOs, each with equipment config looked up by its template
 * id. Both are handed to EquipGodinheritWindow. Any other parameter only reaches the base command.
 */
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.equip.view;
using game.service.data;
using teltabex.mvc;

namespace game.modules.equip.commands {
    public class RefreshEquipGodinheritWindowCommand : WCommand {

        public override void execute(object param) {
            if (param is MsgGodInheritResult) {
                MsgGodInheritResult result = (MsgGodInheritResult)param;
                EquipGodinheritWindow view = mvcCharge.fetchView("EquipGodinheritWindow") as EquipGodinheritWindow;
                BagItemVO inheritFromItem = new BagItemVO();
				inheritFromItem.info = result.InheritFromItem;
				inheritFromItem.cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(result.InheritFromItem.ItemTempletId);
                BagItemVO inheritToItem = new BagItemVO();
				inheritToItem.info = result.InheritToItem;
				inheritToItem.cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(result.InheritToItem.ItemTempletId);
                view.RefreshEquipCell(inheritFromItem, inheritToItem);
            }
            base.execute(param);
        }
    }
}
