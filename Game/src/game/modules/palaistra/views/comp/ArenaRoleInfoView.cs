/*
 * Fills a role's name, level, quality stars and three two-line stat columns from a RoleListVO.
 * setData does nothing while the view is hidden, so data passed before the view is shown is
 * dropped rather than kept.
 */
using teltabex.mvc;
using UnityEngine;
using game.common.utils;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;

namespace game.modules.palaistra.views.comp
{
    public class ArenaRoleInfoView : WIndependentContainer
    {
        public UILabel txtName;
        public UILabel txtLv;
        public UILabel txtInfo1;
        public UILabel txtInfo2;
        public UILabel txtInfo3;

        public UISprite stars;

        private RoleListVO m_lastInfo;

        private int refreshInfoCount;

        private RoleModel _roleModel;

        private string m_strAttName;

        private string m_professionSpName;
        private string m_strProf;

        public ArenaRoleInfoView()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            regesterAsCustomSingleton();
        }

        protected override void Start()
        {
            base.Start();
        }

        public void setData(RoleListVO info)
        {
            if (!visible)
            {
                return;
            }

            //资质星星
            stars.width = info.quality * 31;

            txtName.text = Utils.getRichColorTextByQuality(info.RoleName, info.quality);
            txtLv.text = "LV." + info.Level;

            string tmpColor = "[04cddf]";
            string tmp = string.Empty;
            //第一列
            tmp += tmpColor + WLanguage.getText("生命") + ":[-]" + info.Hp + '\n';
            tmp += tmpColor + Utils.getAttackName(info.Profession) + ":[-]" + _getAttckValue(info);
            txtInfo1.text = tmp;

            //第二列
            tmp = string.Empty;
            tmp += tmpColor + WLanguage.getText("物防") + ":[-]" + info.AttackDefMin + '\n';
            tmp += tmpColor + WLanguage.getText("魔防") + ":[-]" + info.McAttackDefMin;
            txtInfo2.text = tmp;

            //第三列
            tmp = string.Empty;
            tmp += tmpColor + WLanguage.getText("暴击") + ":[-]" + info.Cri + '\n';
            tmp += tmpColor + WLanguage.getText("闪避") + ":[-]" + info.Dodge;
            txtInfo3.text = tmp;


            if (m_lastInfo == null)
            {
                m_lastInfo = info;
                return;
            }

            m_lastInfo = info;
        }
        /// <summary>
        /// Picks the attack stat that matches the profession: 1 uses AttackMin, 2 uses ScAttackMin
        /// and any other value uses McAttackMin. The label beside it comes from Utils.getAttackName
        /// for the same profession.
        /// </summary>
        private string _getAttckValue(RoleListVO info)
        {
            switch (info.Profession)
            {
                case 1: return info.AttackMin + string.Empty;
                case 2: return info.ScAttackMin + string.Empty;
                default: return info.McAttackMin + string.Empty;
            }
        }
    }
}
