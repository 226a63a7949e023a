/*
 * Lets the player swap the equipment in one body slot. Shown with the worn BagItemVO, it records
 * that item in RoleModel and lists bag items for the same slot and the selected role's profession.
 * It also shows what the role has on, and marks the first listed item as recommended when it looks
 * like the better choice.
 */
using game.modules.roleModule.model;
using teltabex.mvc;
using teltabex.assistants.ui.comps;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using System.Collections.Generic;
using teltabex;
using game.common.utils;
using game.service.data;
using game.modules.guide.view;

namespace game.modules.roleModule.view
{
    public class RoleSwitchEquipWindow : WWindow
    {
        #region behaviour
        public RoleEquipForSwitchItem itemUsed;

        private WDynamicList m_listEquips;
        public GuideTrigger useGuide;
        public RoleSwitchEquipWindow()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            m_listEquips = this.getChildComponentByName<WDynamicList>("listEquips");
            m_listEquips.setArrangeMethod(-315, true);
        }

        protected override void _addToDisplay()
        {
            teltabex.assistants.ui.layers.TopLayer.Instance.add(this);
        }
        #endregion

        public override void show(object param = null)
        {
            base.show(param);

            _intiUI();
        }

        private void _intiUI()
        {
            BagItemVO equip = dataFromShow as BagItemVO;
            RoleModel userInfoModel = mvcCharge.fetchModel<RoleModel>();
            // Kept on the model as the item being replaced.
            userInfoModel.switchEquipOld = equip;
            int bodyType = equip.position;
            BagModel bagModel = mvcCharge.fetchModel<BagModel>();
            RoleModel roleInfoModel = mvcCharge.fetchModel<RoleModel>();
            int profession = roleInfoModel.currentSelectedRole.Profession;
            List<BagItemVO> equipInfoList = bagModel.getEquipsByBodyType(profession, bodyType,true);
            m_listEquips.setDataSource(equipInfoList.ToArray());
            BagItemVO standardEquip;
            // The out value is kept on the model as the item the switch starts from.
            itemUsed.data = roleInfoModel.getEquipOnCurrentRole(bodyType, out standardEquip);

            roleInfoModel.tempEquipForSwitchFrom = standardEquip;

            if (equipInfoList.Count > 0)
            {
                // The first listed item is recommended when the worn one has no info, when
                // isBetterThan ranks it higher, or when their profession requirements differ.
                if (equip.info == null || bagModel.isBetterThan(equipInfoList[0], equip) || _isNotProfessionMatch(equip,equipInfoList[0]))
                {
                    (m_listEquips.getItemAt(0) as RoleEquipForSwitchItem).showRecommendFlag();
                }
            }

            if (m_listEquips.numItems > 0)
            {
                // When there is at least one item, the guide targets the first item's use button.
                useGuide.takeOverWho = m_listEquips.getItemAt(0).getChildObjectByName("bnUse");
            }
        }

        /// <summary>
        /// Items match when both requirements are 0; otherwise the two values must be equal, e.g. 0
        /// and 2 mismatch while 2 and 2 match.
        /// </summary>
        private bool _isNotProfessionMatch(BagItemVO mEquipInfo, BagItemVO bagItemVO)
        {
            if (mEquipInfo.cdata.professionRequire != 0 || bagItemVO.cdata.professionRequire !=0)
            {
                return mEquipInfo.cdata.professionRequire != bagItemVO.cdata.professionRequire;
            }
            return false;
        }
    }
}
