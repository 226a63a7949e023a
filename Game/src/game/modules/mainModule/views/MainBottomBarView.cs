/*
 * Shows or hides the marker icons on the main bottom bar as game models change. Awake registers
 * the view as a custom singleton and adds it to TopLayer. It hides the better-equipment marker and
 * gives the component's AudioSource to SE for background music. It then binds one handler per
 * model property, and each handler sets the visibility of a single marker. dispose removes the
 * same nine bindings in the same order and unregisters the singleton before calling the base
 * dispose, so a binding added in Awake needs a matching removal there.
 */
using game.service.data;
using UnityEngine;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.mainModule.views {
    public class MainBottomBarView : WComponent, IWSingleton {
        /// <summary>
        /// Each marker below is changed only through its visible flag; this view never creates or
        /// destroys them.
        /// </summary>
        public DisplayObject betterEquipTip;
        public DisplayObject HavePetTip;
        public DisplayObject newGhostTip;
        public DisplayObject bagFullTip;
        public DisplayObject mSociatyTip;
        public DisplayObject newMineTip;
        public DisplayObject ghostAltarTip;
        public DisplayObject worldBOssTip;
        public DisplayObject godMonsterTip;
        public DisplayObject dragonCityTip;

        protected override void Awake() {
            base.Awake();

            mvcCharge.registerCustomSingleton(this);
            TopLayer.Instance.add(gameObject);
            // The marker starts hidden, and the hasBetterEquips binding sets it from then on.
            showBetterEquipTip(false);

            // GetComponent returns null when this GameObject has no AudioSource, and that null is
            // what SE receives.
            game.common.consts.SE.setBGMAudio(GetComponent<AudioSource>());
            mvcCharge.fetchModel<game.modules.sociaty.model.SociatyModel>().addDataBinding(_onSociatyNotice, "notice");
            mvcCharge.fetchModel<game.modules.eventModule.models.EventsModel>().addDataBinding(_onWorldBossNotice, "isOpen");
            mvcCharge.fetchModel<game.modules.roleModule.model.RoleModel>().addDataBinding(_onBetterEquip, "hasBetterEquips");
            // The same handler is bound to both allItems and PackSize because fullness depends on
            // both the contents and the capacity. The handler ignores the payload and asks
            // BagModel again.
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().addDataBinding(_onBagChange, "allItems");
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().addDataBinding(_onBagChange, "PackSize");
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().addDataBinding(showGhostExchangeTip, "CanExchangeGhost");
            mvcCharge.fetchModel<game.modules.ghost.model.GhostModel>().addDataBinding(_onGhostAtlarChange, "canExtractGhost");
            // This binding's payload is cast to MsgGetTeamFightResult in the handler, so the model
            // must push that type for this property.
            mvcCharge.fetchModel<game.modules.dragonCity.models.DragonCityModel>().addDataBinding(_onDragonCityChange, "DragonCityInfo");

            mvcCharge.fetchModel<game.modules.godMonster.model.GodMonsterModel>().addDataBinding(_onGodMonsterTip, "newFlag");
        }

        private void _onDragonCityChange(object objData) {
            MsgGetTeamFightResult dTeamFightResult = (MsgGetTeamFightResult) objData;
            // The marker shows only when the remaining count has reached maxTimes. For example,
            // with maxTimes 3, a residue of 3 shows it and a residue of 2 hides it. A null payload
            // throws at the field access.
            if (dTeamFightResult.TeamFightResidue < mvcCharge.fetchModel<game.modules.dragonCity.models.DragonCityModel>().maxTimes) {
                dragonCityTip.visible = false;
            } else {
                dragonCityTip.visible = true;
            }
        }
        private void _onHasMine(object objData) {
            newMineTip.visible = (bool)objData;
        }
        private void _onGhostAtlarChange(object objData) {
            ghostAltarTip.visible = (bool) objData;
        }
        public void _onGodMonsterTip(object objData) {
            // checkFunctionIsOpen returns 0 when the function is open; MainView treats a positive
            // result as the level still required. While function 15 is locked, the marker keeps
            // whatever visibility it had before.
            if(mvcCharge.fetchModel<game.modules.mainModule.model.MainModel>().checkFunctionIsOpen(15) == 0) {
                godMonsterTip.visible = (bool)objData;
            }
        }

        private void _onSociatyNotice(object objData) {
            mSociatyTip.visible = (bool) objData;
        }

        private void _onWorldBossNotice(object objData) {
            worldBOssTip.visible = (bool)objData;
        }

        private void _onPetOpenNotCreate(object param) {
            HavePetTip.visible = !(bool) param;
        }

        private void _onSkillChange(object objData) {
            int level = mvcCharge.fetchModel<game.modules.mainModule.model.MainModel>().roleInfo.Level;
            int num = 0;
            if (level >= 35) {
                num = 4;
            } else if (level >= 20) {
                num = 3;
            } else if (level >= 10) {
                num = 2;
            } else if (level >= 5) {
                num = 1;
            }
        }

        private void _onBagChange(object objData) {
            // The state comes from BagModel.checkBagFull rather than the pushed value, so this
            // result is the same whichever of the two bound properties fired.
            if (mvcCharge.fetchModel<game.modules.bag.model.BagModel>().checkBagFull(0)) {
                bagFullTip.visible = true;
            } else {
                bagFullTip.visible = false;
            }
        }

        private void _onBetterEquip(object objData) {
            // Unboxing requires a boxed bool; a null or any other type throws.
            betterEquipTip.visible = (bool) objData;
        }

        private void showBetterEquipTip(bool bShow) {
            betterEquipTip.visible = bShow;
        }

        private void showGhostExchangeTip(object bShow) {
            newGhostTip.visible = (bool) bShow;
        }

        /// <summary>
        /// The removals mirror Awake's bindings; a binding left here would keep calling handlers on
        /// a disposed view.
        /// </summary>
        public override void dispose() {
            mvcCharge.fetchModel<game.modules.sociaty.model.SociatyModel>().removeDataBinding(_onSociatyNotice, "notice");
            mvcCharge.fetchModel<game.modules.eventModule.models.EventsModel>().removeDataBinding(_onWorldBossNotice, "isOpen");
            mvcCharge.fetchModel<game.modules.roleModule.model.RoleModel>().removeDataBinding(_onBetterEquip, "hasBetterEquips");
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().removeDataBinding(_onBagChange, "allItems");
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().removeDataBinding(_onBagChange, "PackSize");
            mvcCharge.fetchModel<game.modules.bag.model.BagModel>().removeDataBinding(showGhostExchangeTip, "CanExchangeGhost");
            mvcCharge.fetchModel<game.modules.ghost.model.GhostModel>().removeDataBinding(_onGhostAtlarChange, "canExtractGhost");
            mvcCharge.fetchModel<game.modules.dragonCity.models.DragonCityModel>().removeDataBinding(_onDragonCityChange, "DragonCityInfo");
            mvcCharge.fetchModel<game.modules.godMonster.model.GodMonsterModel>().removeDataBinding(_onGodMonsterTip, "newFlag");
            mvcCharge.removeCustomSingleton(this);
            
            base.dispose();
        }
    }
}
