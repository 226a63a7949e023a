/*
 * Shows one BagItemVO in an ItemCell on the same GameObject, or an empty slot when the data is
 * null, with the Shizi child marking the empty state. Awake caches both and starts the cell blank.
 * Each _updateUI either clears every field or fills icon, strengthening, level, quality, bless and
 * god effect.
 */
using UnityEngine;
using game.modules.bag.model.vo;
using teltabex.assistants.ui.comps;
using System;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using game.service.data;
using game.modules.bag.model;
using game.modules.equip.model.vo;
using game.modules.equip.model;
using game.modules.mail.model;

namespace game.modules.equip.view.comps
{
    public class CastEquipCell : WListItem
    {

        ItemCell cell;
        GameObject Shizi;

        protected override void Awake()
        {
            base.Awake();
            cell = transform.GetComponent<ItemCell>();
            Shizi = getChildObjectByName("Shizi");
            cell.setStrongVisible(false);
            cell.setQuality(1);
            cell.setDescription(string.Empty);
        }
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            (cell.transform.FindChild("txtDesc")).gameObject.SetActive(true);
            // Null data means an empty slot: Shizi shows and every field is cleared. The
            // description child is re-enabled just above in both cases.
            BagItemVO data = objParam as BagItemVO;
            if (data == null)
            {
                Shizi.SetActive(true);
                cell.setStrongVisible(false);
                cell.setIcon(null);
                cell.setQuality(0);
                cell.showGodEffect(false, 0);
                cell.setDescription(string.Empty);
                cell.setBlessValue(0);
            }
            else
            {
                Shizi.SetActive(false);
                CEquipmentDBModel mCEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
                // Icon and level come from the config row for cdata.id, while quality and
                // strengthening come from the item instance.
                CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(data.cdata.id);

                cell.setIcon(mItemData.icon);
                cell.setStrong("" + data.info.ItemStreng);
                cell.setDescription("LV." + mItemData.levelRequire);
                cell.setQuality(data.info.ItemQulity);

                // Integer halving: a BlessValue of 7 shows as 3.
                cell.setBlessValue(data.BlessValue/2);

                // Only a flag of 1 shows the god effect, at the item's god level.
                if (data.info.ItemGodFlg == 1)
                {
                    cell.showGodEffect(true, data.info.Attribute.GodProperty.Level);
                }
                else
                {
                    cell.showGodEffect(false, 0);
                }
            }
        
        }
    }
}
