/*
 * Shows a role's name, level, stars and main stats, and keeps the experience bar in step with
 * MainModel's "exp" while the selected role has type 1. It remembers the last role drawn, so
 * drawing the same role again pops up the change of each stat through RoleModel. The models are
 * fetched in Awake, the exp binding is added in Start and removed in dispose.
 */
using teltabex.mvc;
using UnityEngine;
using game.modules.mainModule.model;
using game.common.components;
using game.modules.roleModule.model.vo;
using game.common.utils;
using game.modules.roleModule.model;

namespace game.modules.roleModule.view
{
    public class RoleInfoView : WComponent
    {
        public UILabel txtName;
        public UILabel txtLv;
        public FilledProgressBar prgExp;
        public UILabel txtInfo1;
        public UILabel txtInfo2;
        public UILabel txtInfo3;
        public UISprite stars;

        /// <summary>
        /// Last role drawn, compared against on the next setData.
        /// </summary>
        private RoleListVO m_lastInfo;
        private int refreshInfoCount;
        private MainModel _mainModel;
        private RoleModel _roleModel;
        private string m_strAttName;
        private string m_professionSpName;
        private string m_strProf;
        #region behavior
        public RoleInfoView()
        {
        }

        protected override void Awake()
        {
            base.Awake();

            _mainModel = mvcCharge.fetchModel<MainModel>();
            _roleModel = mvcCharge.fetchModel<RoleModel>();
        }

        public override void dispose()
        {
            _mainModel.removeDataBinding(_expChange, "exp");
            _mainModel = null;
            _roleModel = null;
            base.dispose();
        }

        protected override void Start()
        {
            base.Start();
            _mainModel.addDataBinding(_expChange, "exp");
        }

        /// <summary>
        /// Runs on every exp change but redraws only for type 1. The float cast avoids integer
        /// division: Exp 250 of maxExp 1000 gives 25, where int division would give 0.
        /// </summary>
        private void _expChange(object objData)
        {
            if (_roleModel.currentSelectedRole.type == 1)
            {
                prgExp.percent = (int)(100 * ((float)_mainModel.roleInfo.Exp / _mainModel.maxExp));

            }
        }
        #endregion

        public void setData(RoleListVO info)
        {
            // While hidden nothing is drawn and the snapshot is not updated, so the next visible
            // call compares against the older snapshot.
            if (visible == false)
                return;

            // 31 pixels per star, e.g. quality 4 gives 124.
            stars.width = info.quality * 31;
            txtName.text = Utils.getRichColorTextByQuality(info.RoleName, info.quality);
            txtLv.text = "LV." + info.Level + "";


            string attackName = "[04cddf]";
            string info1 = "";
            info1 += attackName + WLanguage.getText("生命") + ":[-]" + info.Hp + "\n";
            info1 += attackName + Utils.getAttackName(info.Profession) + ":[-]" + _getAttckValue(info);
            txtInfo1.text = info1;

            string info2 = "";
            info2 += attackName + WLanguage.getText("物防") + ":[-]" + info.AttackDefMin + "\n";
            info2 += attackName + WLanguage.getText("魔防") + ":[-]" + info.McAttackDefMin;
            txtInfo2.text = info2;

            string info3 = "";
            info3 += attackName + WLanguage.getText("暴击") + ":[-]" + info.Cri + "\n";
           info3 += attackName + WLanguage.getText("闪避") + ":[-]" + info.Dodge;
            txtInfo3.text = info3;

            // The first call only records the snapshot, so no popups appear.
            if (m_lastInfo == null)
            {
                m_lastInfo = info;
                return;
            }
            
            // Changes pop up only when the same role is drawn again; a different role just
            // replaces the snapshot. Each delta is passed as computed, zero and negative included.
            if(m_lastInfo.RoleId == info.RoleId)
            {
                var deltaFightPower = info.FightPower - m_lastInfo.FightPower;
                _roleModel.popupPropChange(deltaFightPower, WLanguage.getText("战斗力"));

                var deltaHp = info.Hp - m_lastInfo.Hp;
                _roleModel.popupPropChange(deltaHp, WLanguage.getText("生命"));

                var deltaMp = info.Mp - m_lastInfo.Mp;
                _roleModel.popupPropChange(deltaMp, WLanguage.getText("怒气"));

                var deltaCri = info.Cri - m_lastInfo.Cri;
                _roleModel.popupPropChange(deltaCri, WLanguage.getText("暴击"));

                var deltaFightSpeed = info.FightSpeed - m_lastInfo.FightSpeed;
                _roleModel.popupPropChange(deltaFightSpeed, WLanguage.getText("攻速"));

                var deltaDodge = info.Dodge - m_lastInfo.Dodge;
                _roleModel.popupPropChange(deltaDodge, WLanguage.getText("闪避"));

                // _getAttckValue returns text, so both values are parsed back to ints to take the
                // difference.
                int newAttack = int.Parse(_getAttckValue(info));
                var deltaAttack = newAttack - int.Parse(_getAttckValue(m_lastInfo));
                _roleModel.popupPropChange(deltaAttack, Utils.getAttackName(info.Profession) + " ");

                var deltaAttackDef = info.AttackDefMin - m_lastInfo.AttackDefMin;
                _roleModel.popupPropChange(deltaAttackDef, WLanguage.getText("物防"));

                var deltaMcAttackDef = info.McAttackDefMin - m_lastInfo.McAttackDefMin;
                _roleModel.popupPropChange(deltaMcAttackDef, WLanguage.getText("魔防"));
            }

            m_lastInfo = info;
        }

        /// <summary>
        /// Picks the attack stat by profession: 1 uses AttackMin, 2 ScAttackMin, any other value
        /// McAttackMin.
        /// </summary>
        private string _getAttckValue(RoleListVO info)
        {
            switch (info.Profession)
            {
                case 1:
                    return info.AttackMin + "";
                case 2:
                    return info.ScAttackMin + "";
                default:
                    return info.McAttackMin + "";
            }
        }
    }
}
