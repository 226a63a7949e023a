/*
 * Draws one ghost slot in the role list. A null data item shows a locked or addable slot,
 * depending on the slot index and the player's level. A `RoleListVO` shows the role or pet
 * portrait, quality and profession flag. Selecting the item scales it to 1.1. Clicking the add
 * flag asks `RoleModel` to set a ghost for this slot index. `newTip` is shown when `RoleModel`
 * reports better equipment for the displayed role.
 */
using System;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.vo;

using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.config.models;
using game.modules.roleModule.model.vo;
using game.modules.config.models.dbvo;
using game.common.utils;
using teltabex.mvc;

namespace game.modules.roleModule.view.comp
{
	public class RoleGhostListItem : WListItem
	{

        public DisplayObject selectedState;
        public UISprite quality;
        public teltabex.components.WButton addFlag;
        public UILabel txtLock;
        public UISprite icon;
		public UISprite profFlag;
		public DisplayObject newTip;
		public DisplayObject spLock;

		private MainModel m_mainModel;

		/// <summary>
		/// Selection only changes scale: 1.1 when selected, 1 otherwise.
		/// </summary>
		override public bool selected
		{
			get
			{
				return base.selected;
			}

			set
			{
                base.selected = value;
                float s;
                if (value) {
                    s = 1.1f;
                    scaleY = s;
                    scaleX = s;
                } else {
                    s = 1;
                    scaleY = s;
                    scaleX = s;
                }
			}
		}
		
		override protected void Awake () {
			base.Awake ();
			// Cached for `_checkOpen`, which reads the player's level.
			m_mainModel = mvcCharge.fetchModel<MainModel>();
		}

        static Dictionary<String, int> hk;

		override protected void _updateUI(System.Object objParam)
		{
            base._updateUI(objParam);
            // Empty slot: portrait parts are hidden and input is disabled. Slots 1 to 5 then open
            // at levels 1, 15, 35, 50 and 70; any other index keeps both the lock text and the add
            // flag visible.
            if (objParam == null) {
				newTip.visible=false;
                quality.gameObject.SetActive(false);
				icon.gameObject.SetActive(false);
				profFlag.gameObject.SetActive(false);
				txtLock.gameObject.SetActive(true);
				spLock.visible = true;
                addFlag.visible = true;
                mouseEnabled = false;
                // Example: slot 3 at level 30 calls `_checkOpen(35)`; since 30 < 35, it shows the
                // 35 level label and the lock sprite.
                switch (indexOfList) {
                    case 1:
                        _checkOpen(1);
                        break;
                    case 2:
                        _checkOpen(15);
                        break;

                    case 3:
                        _checkOpen(35);
                        break;
                    case 4:
                        _checkOpen(50);
                        break;
                    case 5:
                        _checkOpen(70);
                        break;

                }
            }else{
				mouseEnabled = true;
				// Non-null data is cast directly, so it must be a `RoleListVO`.
				var pVo = (RoleListVO)objParam;
                quality.gameObject.SetActive(true);
                icon.gameObject.SetActive(true);
                addFlag.visible = false;
				txtLock.gameObject.SetActive(false);
				spLock.visible = false;
				addFlag.visible = false;
				profFlag.gameObject.SetActive(true);
				profFlag.spriteName = "prof_flag_"+pVo.Profession;
				quality.spriteName = "iconQuality"+pVo.quality;
				// Type 2 is a pet and takes its icon from the pet template; any other type uses
				// the main model's role icon.
				if(pVo.type == 2)
					icon.spriteName = pVo.cpet.icon;
				else
					icon.spriteName = mvcCharge.fetchModel<MainModel>().getRoleIcon();
			}
			// Runs after both branches; it only acts when data is non-null.
			checkBetterEquips();
		}

        /// <summary>
        /// Below the opening level the slot shows the formatted level text and stays unclickable.
        /// Otherwise the add flag shows and the lock is hidden, while `mouseEnabled` keeps whatever
        /// value the caller set.
        /// </summary>
        private void _checkOpen(int nOpenLv) {
			var curLv = m_mainModel.level;
            if (curLv < nOpenLv) {
                addFlag.visible = false;
                txtLock.gameObject.SetActive(true);
                txtLock.text = WLanguage.getText("{0}级", nOpenLv);
				spLock.visible = true;
                mouseEnabled = false;
            } else {
                addFlag.visible = true;
				spLock.visible = false;
				txtLock.gameObject.SetActive(false);
            }
        }

        override public void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Only a child named "addFlag" reacts; it sends this item's list index with the `on`
            // battle type.
            switch (objTarget.name) {
                case "addFlag":
                    mvcCharge.fetchModel<RoleModel>().requestSetGhost(this.indexOfList, RoleModel.RoleBattleType.on);
                    break;
            }
        }
		
		public void checkBetterEquips()
		{
			if(data!=null)
			{
                var roleModel = mvcCharge.fetchModel<RoleModel>();
				// The `as` cast yields null for data that is not a `RoleListVO`, and that null is
				// passed on to `hasBetterOnRole`.
				bool result = roleModel.hasBetterOnRole(data as RoleListVO);
				newTip.visible=result;
			}
		}
		
		override public void dispose()
		{
			m_mainModel = null;
			base.dispose();
		}

        public class UpdateUIParam
        {
            public UpdateUIParam()
            {
            }
        }

	}

}
