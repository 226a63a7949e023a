/*
 * Renders one StructAttribute as a row with text and a progress bar, compared against the value
 * EquipModel keeps for the same attribute type in xiLianProps. _updateUI runs the base update and
 * then the virtual _updateUICustom, which subclasses override to change the text; Start zeroes the
 * bar in every case.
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
    public class EquipXiLianPropItem : WListItem
    {

        protected override void Start()
        {
            base.Start();

            FilledProgressBar fpb = this.getChildComponentByName<FilledProgressBar>("progressBar");
            fpb.percent = 0;
        }
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            _updateUICustom();
        }
        protected virtual void _updateUICustom()
        {
            EquipModel mEquipModel = mvcCharge.fetchModel<EquipModel>();
            string text = "[00FF00]";

            StructAttribute sai = data as StructAttribute;
            int xiLianValue = 0;
            // A type missing from xiLianProps leaves xiLianValue at 0, so the whole of MinValue
            // counts as a gain.
            mEquipModel.xiLianProps.TryGetValue(sai.Type, out xiLianValue);
            // Red when the current value is lower than the stored one, green otherwise.
            if (sai.MinValue < xiLianValue)
            {
                text = "[FF0000]";
            }
            text += mEquipModel.getEquipAddProp(sai);

            FilledProgressBar fpb = this.getChildComponentByName<FilledProgressBar>("progressBar");
            // Reaching MinTempletValue shows MAX and switches the bar sprite instead of showing a
            // difference. Otherwise the signed difference is appended: 40 against 35 gives (+5),
            // 30 against 35 gives (-5), and equal values add nothing.
            if (sai.MinValue == sai.MinTempletValue)
            {
                text += "[-][FFD800](MAX)[-]";
				fpb.GetComponent<UISprite>().spriteName = "com_XiLianShuXingZhiMAX";
            }
            else
            {
                int difValue = sai.MinValue - xiLianValue;
                if (difValue > 0)
                {
                    text += " (+" + difValue + ")[-]";
                }
                else if (difValue < 0)
                {
                    text += " (" + difValue + ")[-]";
                }
            }
 
            this.getChildComponentByName<UILabel>("txtProp").text = text;
            // Integer percent of MinTempletValue, truncated: 45 of 60 gives 4500/60 = 75.
            fpb.percent = sai.MinValue * 100 / sai.MinTempletValue;
        }


        /// <summary>
        /// Weights MinValue by attribute type and truncates to int. For example, MaxHp 45 × 0.5 =
        /// 22.5 gives 22; types not listed score 0.
        /// </summary>
        protected int getScore(StructAttribute sai)
        {
            int score = 0;
            switch (sai.Type)
            {
                case (int)StructAttribute.Types.Attack:
                    score = sai.MinValue;
                    break;
                case (int)StructAttribute.Types.MaxHp:
                    score = (int)(sai.MinValue * 0.5f);
                    break;
                case (int)StructAttribute.Types.AbsoluteDefense:
                    score = (int)(sai.MinValue * 8f);
                    break;
                case (int)StructAttribute.Types.Hit:
                    score = (int)(sai.MinValue * 4f);
                    break;
                case (int)StructAttribute.Types.Dodge:
                    score = (int)(sai.MinValue * 4f);
                    break;
                case (int)StructAttribute.Types.MagicDefense:
                    score = (int)(sai.MinValue * 3.2f);
                    break;
                case (int)StructAttribute.Types.Toughness:
                    score = (int)(sai.MinValue * 2.7f);
                    break;
                case (int)StructAttribute.Types.Crit:
                    score = (int)(sai.MinValue * 1.7f);
                    break;
            }
            return score;
        }
        /// <summary>
        /// Returns null when the row's data is not a StructAttribute.
        /// </summary>
        public  StructAttribute getData()
        {

            return data as StructAttribute;
        }
    }
}
