/*
 * List cell for one team-fight stage from config. _updateUI shows its name and icons. If the role
 * is below the stage's fightLevel, it hides the attack button and shows the unlock level.
 * Otherwise it shows the reward count and the attempts left. An attack click checks those attempts
 * and then asks the model to start the fight.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.dragonCity.models;
using game.modules.config.models.dbvo;
using teltabex;
using game.modules.mainModule.model;
using teltabex.assistants.ui;
using game.service.data;
using game.common.utils;
using game.modules.config.models;
using teltabex.mvc;

namespace game.modules.dragonCity.views.comps {
    public class DragonStageItemCell : WListItem {
        public UILabel txtName;
        public UILabel reward;
        public UILabel fightTimes;
        public UISprite spIcon;
        public UISprite spBG;

        private CTeamFightVO infoData;
        private DragonCityModel mDcModel;
        /// <summary>
        /// Attempts left on this stage: the configured maximum minus times already fought. The
        /// locked path does not update it.
        /// </summary>
        private int m_nLeftTime;

        protected override void Start() {
            base.Start();
            mDcModel = mvcCharge.fetchModel<DragonCityModel>();
            addClickListener(getChildObjectByName("bnAttack"), _onAttack);
        }

        private void _onAttack(GameObject go) {
            if (m_nLeftTime <= 0) {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("挑战次数已经用完") + "[-]");
                return;
            }
            // The cell's list index is sent as the difficulty, so it follows the window's
            // descending-level order.
            mvcCharge.fetchModel<DragonCityModel>().startFight(indexOfList, infoData.stageID);
        }

        protected override void _updateUI(object objParam) {
            base._updateUI(objParam);

            infoData = (CTeamFightVO)data;
            StructTeamFightData.TeamFightData currentLevel = mDcModel.getTeamStageDataByID(infoData.stageID);
            txtName.text = infoData.name;
            spIcon.spriteName = infoData.icon;
            spBG.spriteName = infoData.mapIcon;
            int roleLevel = mvcCharge.fetchModel<MainModel>().level;
            if (infoData.fightLevel > roleLevel) {
                getChildByName("bnAttack").visible = false;
                reward.text = infoData.reward;
                fightTimes.text = WLanguage.getText("{0}级开放", infoData.fightLevel);
                return;
            }

            CPartyLevelGroupDBModel groupModel = mvcCharge.fetchModel<CPartyLevelGroupDBModel>();
            // Builds the group key as partyGroup × 10000 plus the role level rounded down to a
            // multiple of 5, times 50: partyGroup 3 at level 47 gives 47 / 5 = 9, then 450, so key
            // 30450.
            CPartyLevelGroupVO cparty = groupModel.getCPartyLevelGroupVO(infoData.partyGroup * 10000 + roleLevel / 5 * 50);
            reward.text = infoData.reward + "x" + Utils.getShortNumber(cparty.rewardCount);
            int fight = 0;
            // A stage missing from the server reply counts as never fought.
            if (currentLevel != null) {
                fight = currentLevel.TeamFightTimes;
            }
            // For example, a maximum of 3 with 1 fight done leaves 2.
            m_nLeftTime = infoData.fightMaxTimes - fight;
            fightTimes.text = WLanguage.getText("可挑战:{0}次", m_nLeftTime);
        }
    }
}
