/*
 * Shows another player's character and pets for the arena. show takes the target's id and asks
 * PalaistraModel for the details, and showInfo later fills the list from the converted entries.
 * Selecting an entry stores it in the model as currentSelectedRole and feeds it to the info and
 * equipment views. Two buttons open the formation window and the role detail window.
 */
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using game.modules.godMonster.model;
using game.modules.mainModule.model;
using game.modules.palaistra.views.comp;
using game.modules.roleModule.model.vo;
using teltabex.assistants.ui.comps;
using game.modules.palaistra.model;
using teltabex.vo;

namespace game.modules.palaistra.views
{
    public class ArenaRoleWindow : teltabex.mvc.WWindow
    {

        public WList rolesList;
        public ArenaRoleInfoView infoView;
        public ArenaRoleEquipsView equipsView;
        public UILabel txtVip;
        private MainModel mMainModel;
        PalaistraModel _arenaModel;
        GodMonsterModel _godMonsterModel;
         
        /// <summary>
        /// The three views stay hidden until showInfo has data, so the window shows none of them
        /// while the request is pending.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            _godMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            _arenaModel = mvcCharge.fetchModel<PalaistraModel>();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            infoView.visible = false;
            equipsView.visible = false;
            rolesList.visible = false;
            rolesList.addItemSelectedListener(_onRoleSelected);
        }

        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(this);
        }


        private void _onRoleSelected(WListItem it)
        {
            RoleListVO vo = (RoleListVO)it.data;
            _refreshView(vo);
        }

        private void _refreshView(RoleListVO vo)
        {
            _arenaModel.currentSelectedRole = vo;
            infoView.setData(vo);
            equipsView.setData(vo);
        }

        /// <summary>
        /// param must be a boxed int, the id of the character to query; any other value fails the
        /// cast.
        /// </summary>
        public override void show(object param = null)
        {
            base.show(param);
            _arenaModel.requestAthleticInfo((int)param);
        }

        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnDeploy":
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleFightMatrixWindow", true));
                    break;
                case "bnDetails":
                    // Passes the data of the currently selected list entry to the detail window.
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleInfoWindow", rolesList.selection.data));
                    break;
            }
        }

        /// <summary>
        /// arRoles[0] must be the character entry, since its god beast and VIP level are the ones
        /// shown; the list selection starts at that entry.
        /// </summary>
        public void showInfo(RoleListVO[] arRoles)
        {
            infoView.visible = true;
            equipsView.visible = true;
            rolesList.visible = true;
            rolesList.setDataSource(arRoles);
            _godMonsterModel.infoForShow = arRoles[0].godBeast;
            rolesList.selectedIndex = 0;
            _showVipLevel(arRoles[0].VipLevel);
        }

        private void _showVipLevel(int p)
        {
            txtVip.text = string.Empty + p;
        }
    }
}
