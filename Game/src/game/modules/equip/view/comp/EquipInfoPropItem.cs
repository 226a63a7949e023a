/*
 * Variant of the attribute row used alongside EquipmentInfoWindow. It replaces the text step and
 * adds a bonus taken from that window's score.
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
using game.modules.roleModule.view;
using game.modules.equip.model;

namespace game.modules.equip.view.comp
{
    public class EquipInfoPropItem : EquipXiLianPropItem
    {
		public EquipmentInfoWindow equipInfoWindow;
        protected override void _updateUICustom()
        {
            EquipModel mEquipModel = mvcCharge.fetchModel<EquipModel>();
            string text = "[00CCFD]";

            StructAttribute sai = data as StructAttribute;

            text += mEquipModel.getEquipAddProp(sai);
			// Bonus = CurrentScoreTotal × MinValue / 100, rounded half away from zero. For
			// example, 250 and 3 give 7.5, shown as +8; a result of 0 adds nothing.
			double xiulianEquipScore = equipInfoWindow.CurrentScoreTotal*sai.MinValue / 100.0;
			int num = (int)Math.Round(xiulianEquipScore, MidpointRounding.AwayFromZero);
			if (num > 0)
				text += " [00ff00] +" + num + "[-]";
            this.getChildComponentByName<UILabel>("txtProp").text = text;
        }

    }
}
