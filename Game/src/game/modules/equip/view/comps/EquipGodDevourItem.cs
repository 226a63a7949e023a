/*
 * List cell for picking equipment to consume. It shows a BagItemVO the way the cast cell does,
 * with an add button on empty slots, and its description adds the god experience the item is
 * worth. _getItemGodExp works that out from the item's god level, its current experience and
 * CGodPropertyDBModel rows.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.bag.model.vo;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using game.service.data;
using teltabex.display;
namespace game.modules.equip.view.comps
{
    public class EquipGodDevourItem : WListItem
    {
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);

            ItemCell cell = transform.GetComponent<ItemCell>();
            DisplayObject addBtn = getChildByName("bnAdd");
            BagItemVO data = objParam as BagItemVO;
            // Null data means an empty slot: the add button shows and every cell field is cleared.
            if (data == null)
            {
                addBtn.visible = true;
                cell.setStrongVisible(false);
                cell.setIcon(null);
                cell.setQuality(0);
                cell.showGodEffect(false, 0);
                cell.setDescription(string.Empty);
                cell.setBlessValue(0);
            }
            else
            {
                addBtn.visible = false;
                CEquipmentDBModel mCEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
                CEquipmentVO mItemData = mCEquipmentDBModel.getCEquipmentVO(data.cdata.id);

                cell.setIcon(mItemData.icon);
                cell.setStrong("" + data.info.ItemStreng);

                int gotExp = _getItemGodExp(data.info);
                cell.setDescription(string.Format("LV.{0}\n[00FF00](Exp+{1})[-]", mItemData.levelRequire, gotExp));
                cell.setQuality(data.info.ItemQulity);
                cell.setBlessValue(data.BlessValue / 2);
                cell.setBaseStandaloneDepth(21);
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
        /// <summary>
        /// 消耗的神装经验
        /// </summary>
        private int _getItemGodExp(SturctItemInfo item)
        {
            // Worth = godExp of every level below the current one + current Exp + 1. At level 0 or
            // 1 it is just Exp + 1.
            int godLevel = item.Attribute.GodProperty.Level;

            int gotExp = 0;
            if (godLevel <= 1)//玩家当前为0级或者1级
            {
                return 1 + item.Attribute.GodProperty.Exp;
            }
            CGodPropertyDBModel mCGodPropertyDBModel = mvcCharge.fetchModel<CGodPropertyDBModel>();
            for (int i = 1; i < godLevel; i++)
            {
                // Config id = 1000 + position × 100 + level, with positions 7 and 9 read as 6 and
                // 8. For example, position 7 at god level 3 sums rows 1601 and 1602.
                int tempId = 1000 + (item.Position == 7 || item.Position == 9 ? item.Position - 1 : item.Position) * 100 + i;
                CGodPropertyVO vo = mCGodPropertyDBModel.getCGodPropertyVO(tempId);
                gotExp += (int)vo.godExp;
            }
            return gotExp + item.Attribute.GodProperty.Exp + 1;
        }
    }
}
