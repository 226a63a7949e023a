/*
 * List cell that draws one equipment slot through a cloned ItemCell and opens the equipment info
 * window for its item when clicked. An empty slot shows a placeholder icon chosen by the cell's
 * index in the list. A filled slot takes its icon, strength, level requirement, quality, god
 * effect and bless value from a BagItemVO and its config entry.
 */
using System;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.vo;
using UnityEngine;
using game.common.components;
using game.modules.bag.model.vo;
using game.modules.config.models.dbvo;

namespace game.modules.palaistra.views.comp
{
    public class ArenaRoleEquipCell : WListItem
    {
        public ItemCell cell;

        public ArenaRoleEquipCell()
        {
            standaloneDepth = 1;
        }

        protected override void Start()
        {
            base.Start();
            // Replaces the assigned prefab reference with a new instance and adds it as a child of
            // this cell, so later updates change the copy and not the prefab.
            cell = (ItemCell)ItemCell.Instantiate(cell);
            cell.setBaseStandaloneDepth(12);
            addChildGameObject(cell.gameObject);
            addClickListener(gameObject, _onClick);
        }

        private void _onClick(GameObject go)
        {
            // Clicks on an empty slot do nothing.
            if (data == null)
            {
                return;
            }
            BagItemVO vo = (BagItemVO)data;
            sendCommand<OpenWindowCommand>((new WindowVO("EquipmentInfoWindow", vo)));
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            BagItemVO vo = (BagItemVO)data;
            // The god effect is switched off first so that a reused cell does not keep it from a
            // previous item; it comes back on only when the item's god flag is 1.
            cell.showGodEffect(false, 0);
            if (vo == null)
            {
                cell.setIcon(_getDefaultIcon());
                cell.setStrongVisible(false);
                cell.setQuality(0);
                cell.setDescription(string.Empty);
                cell.showGodEffect(false, 0);
                cell.setBlessValue(0);
            }
            else
            {
                CEquipmentVO basevo = vo.cdata;
                cell.setIcon(basevo.icon);
                cell.setStrong(string.Empty + vo.info.ItemStreng);
                cell.setDescription("LV." + basevo.levelRequire);
                cell.setQuality(vo.info.ItemQulity);
                if (vo.info.ItemGodFlg == 1)
                {
                    cell.showGodEffect(true, vo.info.Attribute.GodProperty.Level);
                }

                // The displayed bless value is half the stored one.
                cell.setBlessValue(vo.BlessValue / 2);
            }
        }

        /// <summary>
        /// Maps the list index to a placeholder icon. Indexes 6 and 7 share the ring icon and 8 and
        /// 9 share the hand icon; 0 and anything above 9 get the weapon icon.
        /// </summary>
        private string _getDefaultIcon()
        {
            switch (indexOfList)
            {
                case 1: return "default_dress";
                case 2: return "default_hat";
                case 3: return "default_belt";
                case 4: return "default_shoe";
                case 5: return "default_neck";
                case 6:
                case 7: return "default_ring";
                case 8:
                case 9: return "default_hand";
                default: return "default_weapon";
            }
        }
    }
}
