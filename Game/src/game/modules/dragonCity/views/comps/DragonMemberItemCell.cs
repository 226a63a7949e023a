/*
 * List cell for one team member. A click toggles the member's id in the model's shared
 * fightMemberIds, with at most two selected, and shows a marker sprite while the member is
 * selected. _updateUI stores the member info the click handler reads and fills the name, level,
 * power and icons.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex;
using teltabex.display;
using game.modules.dragonCity.models;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.dragonCity.views.comps {
    public class DragonMemberItemCell : WListItem {
        public UISprite icon;
        public DisplayObject spFighting;
        public UISprite spType;
        public UILabel txtName;
        public UILabel txtFight;
		public UILabel roleExp;
        private StructRoleSimpleInfo info;
        /// <summary>
        /// Tracks this cell's own highlight; after the model resets fightMemberIds a click starts
        /// again from unselected.
        /// </summary>
        private bool selectedFight = false;
        private DragonCityModel dcModel;
        protected override void Start() {
            base.Start();
            dcModel = mvcCharge.fetchModel<DragonCityModel>();
            addClickListener(gameObject, _onClick);
        }

        /// <summary>
        /// A null model list means the selection was reset elsewhere, so the local flag is cleared
        /// first. Selecting creates the list if needed and refuses a third id. Deselecting removes
        /// the first matching id; if the id is not in the list, nothing changes and the cell stays
        /// marked.
        /// </summary>
        private void _onClick(GameObject go) {
            if (dcModel.fightMemberIds == null)
                selectedFight = false;
            if (!selectedFight)
            {
                if (dcModel.fightMemberIds == null)
                    dcModel.fightMemberIds = new System.Collections.Generic.List<int>();
                if (dcModel.fightMemberIds.Count == 2)
                {
                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("最多可以选择2个队友") + "[-]");
                    return;
                }
                selectedFight = !selectedFight;
                spFighting.visible = selectedFight;
                dcModel.fightMemberIds.Add(info.Id);
            }
            else {
                for (int i = 0; i < dcModel.fightMemberIds.Count; i++) {
                    int temp = (int)dcModel.fightMemberIds[i];
                    if (temp == info.Id)
                    {
                        selectedFight = !selectedFight;
                        spFighting.visible = selectedFight;
                        dcModel.fightMemberIds.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        protected override void _updateUI(object objParam) {
            base._updateUI(objParam);
            MainModel mainModel = mvcCharge.fetchModel<MainModel>();
            info = objParam as StructRoleSimpleInfo;
            // Level goes on the first line and the name on the second.
            txtName.text = string.Format("[00ccfc]LV {0}[-] \n{1}", info.Level, info.RoleName);
            txtFight.text = WLanguage.getText("[ffcc00]战力:[-]{0}",info.FightPower);
            icon.spriteName = mainModel.getRoleIcon(info.Profession, info.Sex);
            // Profession 2, for example, selects sprite prof_flag_2.
            spType.spriteName = "prof_flag_" + info.Profession;
        }
    }
}
