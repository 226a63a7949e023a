/*
 * List cell that shows one role entry as an icon with a quality frame and a profession flag, or as
 * a locked empty slot when its data is null. Selection is shown by scale: the selected cell is
 * drawn at full size and every other cell at 0.9. The main model is fetched in Awake and released
 * in dispose.
 */
using teltabex.assistants.ui.comps;
using UnityEngine;
using teltabex.display;
using teltabex.components;
using game.modules.mainModule.model;
using game.modules.roleModule.model.vo;

namespace game.modules.palaistra.views.comp
{
    public class ArenaGhostListItem : WListItem
    {
        public DisplayObject selectedState;
        public UISprite quality;
        public WButton addFlag;
        public UILabel txtLock;
        public DisplayObject spLock;
        public UISprite icon;
        public UISprite profFlag;

        public DisplayObject newTip;

        private MainModel m_mainModel;

        public override bool selected
        {
            get
            {
                return base.selected;
            }
            set
            {
                base.selected = value;
                if (value)
                    scaleY = scaleX = 1;
                else
                    scaleY = scaleX = 0.9f;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);

            // A null entry hides the icon, frame and flag, shows the lock with blank text, and
            // turns off mouse input so the slot cannot be picked.
            if (objParam == null)
            {
                quality.gameObject.SetActive(false);
                icon.gameObject.SetActive(false);
                txtLock.gameObject.SetActive(true);
                spLock.visible = true;
                mouseEnabled = false;

                txtLock.text = string.Empty;

                profFlag.gameObject.SetActive(false);
            }
            else
            {
                mouseEnabled = true;
                // Non-null data must be a RoleListVO; the direct cast throws for any other type.
                RoleListVO myData = (RoleListVO)objParam;

                quality.gameObject.SetActive(true);
                icon.gameObject.SetActive(true);
                txtLock.gameObject.SetActive(false);
                spLock.visible = false;
                profFlag.gameObject.SetActive(true);

                // Sprite names are built by appending the profession and quality numbers, so each
                // value needs a matching sprite in the atlas.
                profFlag.spriteName = "prof_flag_" + myData.Profession;

                quality.spriteName = "iconQuality" + myData.quality;

                // Type 2 entries take their icon from the pet config, and every other type builds
                // one from profession and sex through the main model.
                if (myData.type == 2)
                {
                    icon.spriteName = myData.cpet.icon;
                }
                else
                {
                    icon.spriteName = mvcCharge.fetchModel<MainModel>().getRoleIcon(myData.Profession, myData.sex);
                }
            }
        }

        public override void dispose()
        {
            m_mainModel = null;
            base.dispose();
        }
    }
}
