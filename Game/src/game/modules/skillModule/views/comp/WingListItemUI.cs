/*
 * Shows one wing skin in a list: its name, its combat attribute text, the same sprite on both wing
 * halves, and equipped and locked markers. Clicking a locked wing does nothing. Clicking the
 * equipped wing requests skin 0. Clicking any other wing requests that wing's template id through
 * `RoleModel`.
 */
using System;

using teltabex.display;
using teltabex.vo;
using teltabex.assistants.ui.comps;

using UnityEngine;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using teltabex.components;
using game.modules.config.models;
using teltabex.mvc;

namespace game.modules.skillModule.views.comp
{
    public class WingListItemUI : WListItem
    {
        public UILabel txtName;
        public UILabel txtDesc;
        public UILabel txtLockDesc;

        override protected void Start()
        {
            base.Start();
            // Registered in `Start`, so a click before `Start` runs has no handler.
            addClickListener(this.gameObject, onClick);
        }

        void onClick(GameObject go)
        {
            var vo = this.data as WingVO;
            if(vo.locked)
            {
                return;
            }
            // The equipped wing sends 0 instead of its own id.
            if(vo.hasEquip)
            {
                mvcCharge.fetchModel<RoleModel>().requestWingSetSkin(0);
            }else{
                mvcCharge.fetchModel<RoleModel>().requestWingSetSkin(vo.CVo.id);
            }
           
        }

        override protected void _updateUI(System.Object objParam)
        {
            base._updateUI(objParam);

            var vo = objParam as WingVO;
            txtName.text = vo.CVo.name;
            // The attribute label from `getProperty` is wrapped in a second localized template.
            txtDesc.text = WLanguage.getText("战斗中{0}", getProperty(vo.CVo.specialAttributeType, vo.CVo.specialAttributeValue));
            var icon = vo.CVo.resourceName;
            this.getChildComponentByName<UISprite>("wingLeft").spriteName = icon;
            this.getChildComponentByName<UISprite>("wingRight").spriteName = icon;
            getChildByName("spEquip").visible = vo.hasEquip;
            getChildByName("spLock").visible = vo.locked;
            // The unlock description is only written for locked wings; unlocked wings keep
            // whatever text the label already held.
            if(vo.locked)
            {
                txtLockDesc.text = vo.CVo.unlockDesc;
            }
        }

        /// <summary>
        /// Maps the attribute type to a localized percentage label. Types 1 and 2 share the same
        /// template, and any type outside 1 to 8 gets a single fallback text. Example: type 3 with
        /// value 20 formats the critical-damage template with 20.
        /// </summary>
        String getProperty(int type, int value)
        {
            switch(type)
            {
                case 1:
                    return WLanguage.getText("伤害+{0}%", value);
                case 2:
                    return WLanguage.getText("伤害+{0}%", value);
                case 3:
                    return WLanguage.getText("暴击伤害+{0}%", value);
                case 4:
                    return WLanguage.getText("物防+{0}%", value);
                case 5:
                    return WLanguage.getText("生命吸取+{0}%", value);
                case 6:
                    return WLanguage.getText("闪避+{0}%", value);
                case 7:
                    return WLanguage.getText("每回合回血+{0}%", value);
                case 8:
                    return WLanguage.getText("经验+{0}%", value);
                default:
                    return WLanguage.getText("无");
            }
        }
        
    }
}
