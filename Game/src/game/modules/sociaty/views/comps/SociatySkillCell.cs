/*
 * One row of the guild skill list: Start looks up its child labels and item cell by name, and
 * _updateUI writes a SociatySkillData's level, name, descriptions and icon into them.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.common.utils;
using game.common;
using game.common.components;
using teltabex.vo;
using teltabex.commands;
using game.modules.config.models;
namespace game.modules.sociaty.views.comps
{
    public class SociatySkillCell : WListItem
    {
        UILabel mSkill_Name;
        ItemCell mItemCell;
        UILabel mSkill_Des;
        UILabel mSkill_StateDes;

        protected override void Start()
        {
            base.Start();
            // These lookups fill the fields _updateUI writes to, so they must have run before any
            // data is shown.
            mSkill_Name = base.getChildComponentByName<UILabel>("SkillName");
            mSkill_Des = base.getChildComponentByName<UILabel>("Des");
            mSkill_StateDes = base.getChildComponentByName<UILabel>("StateDes");
            mItemCell = base.getChildComponentByName<ItemCell>("ItemCell");
            transform.localRotation = new Quaternion(0, 0,  -180, 0);
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // A null input leaves the previous texts in place; any non-null object that is not a
            // SociatySkillData makes the explicit cast throw InvalidCastException.
            if (objParam != null)
            {
                SociatySkillWindow.SociatySkillData _data = (SociatySkillWindow.SociatySkillData)objParam;
                // Level and name share one label inside a color tag pair, separated by two spaces,
                // e.g. "LV.3  " followed by the skill name.
                mSkill_Name.text = "[00baff]LV." + _data.Skill_Level + "  " + _data.Skill_Name + "[-]"; 
                mSkill_Des.text = _data.Skill_Des;
                mSkill_StateDes.text = _data.Skill_StateDes;
                mItemCell.setIcon(_data.Skill_Icon);
            }
        }
    }
}
