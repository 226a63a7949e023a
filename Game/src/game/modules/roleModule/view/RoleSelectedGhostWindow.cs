/*
 * Lists the player's ghosts in a three-column grid for choosing one, and hands the choice to the
 * caller. show reads a RoleSelectedGhostDataVO and leaves out ghosts for which
 * checkSameKindGhostState is not 0. onClickEnter passes the chosen pet id, with the stored index
 * and battle type, to that object's callback and closes only if the callback accepts it.
 */
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.service.data;
using UnityEngine;
using teltabex.assistants.ui;
using game.common.utils;
using teltabex.assistants.ui.comps;
using System.Collections.Generic;
using teltabex.mvc;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.roleModule.view.comp;
using teltabex;
using game.modules.guide.view;
using game.modules.zhuzhen.model;

namespace game.modules.roleModule.view
{
    public class RoleSelectedGhostWindow : WWindow
    {
        private RoleModel roleModel;
        public List<StructMatrix> exceptList;
        public WDynamicList ghostList;
        public GuideTrigger guideBox;
        private ZhuzhenModel zhuzhenModel;

        public RoleSelectedGhostWindow()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
        }

        public override void show(object param = null)//元神列表展示出来
        {
            base.show(param);
            // param must be a RoleSelectedGhostDataVO; onClickEnter reads the same object back
            // through dataFromShow.
            RoleSelectedGhostDataVO vo = param as RoleSelectedGhostDataVO;

            exceptList = vo.exceptList;
            roleModel = mvcCharge.fetchModel<RoleModel>();
            ghostList.setArrangeMethod(_getItemLocation);
            List<StructPetFightFlg> temp = new List<StructPetFightFlg>();
            foreach (StructPetFightFlg pet in roleModel.allGhost)
            {
                if(roleModel.checkSameKindGhostState(pet.PetId) != 0)//是否同类型元神已经上阵，如果为0表示需要显示
                {
                    continue;
                }
                temp.Add(pet);
            }
            ghostList.setDataSource(temp.ToArray());
            if (ghostList.numItems > 0)
            {
                // When the list is not empty, the guide points at the first entry's attack button.
                guideBox.takeOverWho = ghostList.getItemAt(0).getChildObjectByName("bnAttack");
            }
        }

        /// <summary>
        /// Row-major grid of three columns, 240 apart across and 396 downward: item 4 is row 1,
        /// column 1, at (240 + itemOffsetX, -396 + itemOffsetY).
        /// </summary>
        private Vector2 _getItemLocation(int i)
        {
            int r = i / 3;
            int c = i % 3;

            return new Vector2(c * 240 + ghostList.itemOffsetX, r * -396 + ghostList.itemOffsetY);
        }
        
        public void onClickEnter(int petId)
        {
            RoleSelectedGhostDataVO resData = dataFromShow as RoleSelectedGhostDataVO;
            // A false return keeps the window open so another ghost can be picked.
            if (!resData.callBack.Invoke(petId, resData.index, resData.battleType))
            {
                return;
            }
            hide();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            zhuzhenModel = null;
        }
    }
}
