/*
 * List cell for bless items whose refresh does nothing beyond the base WListItem update, filling
 * no fields of its own.
 */
using UnityEngine;
using game.modules.bag.model.vo;
using teltabex.assistants.ui.comps;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using game.service.data;
using game.modules.equip.commands;
using game.common.utils;
using teltabex.display;
namespace game.modules.equip.view.comp
{
    public class EquipBlessItemCell : WListItem
    {

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);

        }
    }
}
