/*
 * Shows the role roster as a selectable list and, for the selected role, its detail and equipment
 * panels and buttons that open related windows. Awake fetches the models and wires list selection
 * and the "hasBetterEquips" binding, which dispose removes. show loads the roster, selects the
 * first row and hands the role's god beast data to GodMonsterModel.infoForShow. Selecting a row,
 * or refreashRole on the selected row, goes through _refreshView, which stores the role as
 * RoleModel.currentSelectedRole and pushes it into both panels.
 */
using game.modules.godMonster.model;
using game.modules.mainModule.consts;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.view.comp;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using UnityEngine;

namespace game.modules.roleModule.view
{
    public class RoleWindow : WExclusionaryWindow
    {

        /// <summary>
        /// 角色列表
        /// </summary>
        public WList rolesList;
        /// <summary>
        /// 角色详细信息
        /// </summary>
        public RoleInfoView infoView;

        /// <summary>
        /// 装备
        /// </summary>
        public RoleEquipsView equipsView;

        /// <summary>
        /// 主Model
        /// </summary>
        private MainModel mMainModel;

        private RoleModel _roleModel;
        private GodMonsterModel _godMonsterModel;

        public WButton bnWing;

        public WButton bnReplace; //上阵/下阵按钮

        protected override void Awake()
        {
            base.Awake();
            _roleModel = mvcCharge.fetchModel<RoleModel>();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            _godMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            rolesList.addItemSelectedListener(_onRoleSelected);
            _roleModel.addDataBinding(_onBetterEquip, "hasBetterEquips");
        }

        private void _onRoleSelected(WListItem it)
        {
            RoleListVO vo = (RoleListVO)it.data;
            _refreshView(vo);
        }

        private void _refreshView(RoleListVO vo)
        {

            // Type 1 marks the main role, which gets the wing button; any other type gets the
            // replace button instead.
            if (vo.type == 1)
            {//主角
                bnReplace.visible = false;
                bnWing.visible = true;
            }
            else
            {
                bnReplace.visible = true;
                bnWing.visible = false;
            }
            _roleModel.currentSelectedRole = vo;
            infoView.setData(vo);
            equipsView.setData(vo);
        }

        public override void show(object param = null)
        {
            base.show(param);
            rolesList.setDataSource(_roleModel.allRolesInfo);
            rolesList.selectedIndex = 0;
            // Stored on the god monster model so views that read infoForShow, such as SoulView's
            // god soul text, work from this role detail's beasts.
            _godMonsterModel.infoForShow = _roleModel.roleDetailVO.godBeast;
            ChackWingUp();
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnWing":
                    _tryOpenWindow(18, "WingWindow");
                    return;
                case "bnReplace":
                    _readyReplace();
                    return;
                case "bnDeploy":
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleFightMatrixWindow"));

                    break;
                case "bnDetails":
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleInfoWindow", rolesList.selection.data));
                    break;
                case "bnZhuzhen":
                    // The window closes only when the target window was opened; a locked function
                    // leaves it open after the level popup.
                    if (_tryOpenWindow(FunctionType.ZHUZHEN, "ZhuzhenWindow"))
                        hide();
                    break;
                case "spriteDress":
                    _switchOnBody();
                    break;
            }
        }

        private void _switchOnBody()
        {
            // Tapping the role sprite acts like the replace button, but only while that button is
            // showing, that is, for non-main roles.
            if(bnReplace.visible)
            {
                _readyReplace();
            }
        }

        private bool _tryOpenWindow(int nFun, string winName, object objParam = null)
        {
            // checkFunctionIsOpen returns the level still required, so any positive value means
            // locked: for a result of 30 the popup shows 30 and no command is sent.
            int level = mMainModel.checkFunctionIsOpen(nFun);
            if (level > 0)
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", level) + "[-]");
                return false;
            }
            sendCommand<OpenWindowCommand>(new WindowVO(winName, objParam));
            return true;
        }

        private void _readyReplace()
        {
            // Row 0 holds the main role, which cannot be replaced, so only later rows reach
            // requestSetGhost with their list index.
            if (rolesList.selectedIndex == 0)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("主角不可替换"));
                return;
            }
            _roleModel.requestSetGhost(rolesList.selectedIndex, RoleModel.RoleBattleType.on);
        }
        public void refreashRole(RoleListVO vo)
        {
            // FightIndex doubles as the list row index; a type 2 entry with an index below 1 is
            // ignored.
            if (vo.type == 2 && vo.FightIndex < 1)
                return;
            ((RoleGhostListItem)rolesList.items[vo.FightIndex]).data = vo;
            // Panels are redrawn only when the updated row is the selected one, so updating
            // another role leaves the shown role alone.
            if (rolesList.selectedIndex == vo.FightIndex)
            {

                _refreshView(vo);
            }
        }

        public void _onBetterEquip(object objData)
        {
            equipsView.checkBetterEquips();
            foreach (WListItem id in rolesList.items)
            {
                // Every row is cast to RoleGhostListItem, so the list must hold only that item
                // type.
                RoleGhostListItem rginfo = (RoleGhostListItem)id;
                rginfo.checkBetterEquips();
            }
        }

        public void ChackWingUp()
        {
        }

        public override void dispose()
        {
            // Removes the binding added in Awake so the model stops calling into a disposed
            // window.
            _roleModel.removeDataBinding(_onBetterEquip, "hasBetterEquips");
            base.dispose();
        }
    }
}
