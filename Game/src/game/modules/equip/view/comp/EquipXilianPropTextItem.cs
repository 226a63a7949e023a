/*
 * Text-only attribute row. Each refresh writes EquipModel's description of the StructAttribute
 * data into a UILabel on the row's own GameObject.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.equip.model;
using game.service.data;
using teltabex.mvc;
namespace game.modules.equip.view.comp
{
    public class EquipXilianPropTextItem : WListItem
    {
        protected override void _updateUI(object objParam)
        {

            base._updateUI(objParam);
            EquipModel mEquipModel = mvcCharge.fetchModel<EquipModel>();
            StructAttribute sai = data as StructAttribute;
            GetComponent<UILabel>().text = mEquipModel.getEquipAddProp(sai);

        }
    }
}
