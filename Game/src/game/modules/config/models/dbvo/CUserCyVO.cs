namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One pet growth level: requirements, flat and percent stat bonuses, upgrade costs and skills.
    /// </summary>
    [global::System.Serializable]
    public class CUserCyVO : global::game.common.vo.ObjectVO
    {
        
        public CUserCyVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 宠物Id
        /// </summary>
        /// <value>The pet templet identifier.</value>
        public int petTempletId
        {
            get
            {
                // Pet template id.
                return int.Parse( m_objData["petTempletId"].ToString());
            }
        }

		/// <summary>
        /// 宠物成长等级
        /// </summary>
        /// <value>The cy level.</value>
        public int cyLevel
        {
            get
            {
                // Growth level. petTempletId together with cyLevel identifies the step.
                return int.Parse( m_objData["cyLevel"].ToString());
            }
        }

		/// <summary>
        /// 升级描述
        /// </summary>
        /// <value>The upgrade description.</value>
        public string upgradeDescription
        {
            get
            {
                // The upgrade text is passed through unchanged.
                return m_objData["upgradeDescription"].ToString();
            }
        }

		/// <summary>
        /// 描述
        /// </summary>
        /// <value>The desc.</value>
        public string desc
        {
            get
            {
                // The description is passed through unchanged.
                return m_objData["desc"].ToString();
            }
        }

		/// <summary>
        /// 升级需要等级
        /// </summary>
        /// <value>The need level.</value>
        public int needLevel
        {
            get
            {
                // Level needed to upgrade.
                return int.Parse( m_objData["needLevel"].ToString());
            }
        }

		/// <summary>
        /// 附加血量
        /// </summary>
        /// <value>The add hp.</value>
        public int addHp
        {
            get
            {
                // Flat HP bonus. The flat bonuses and the percent bonuses below are separate
                // columns.
                return int.Parse( m_objData["addHp"].ToString());
            }
        }

		/// <summary>
        /// 附加魔量
        /// </summary>
        /// <value>The add mp.</value>
        public int addMp
        {
            get
            {
                // Flat MP bonus.
                return int.Parse( m_objData["addMp"].ToString());
            }
        }

		/// <summary>
        /// 附加攻击
        /// </summary>
        /// <value>The add attack.</value>
        public int addAttack
        {
            get
            {
                // Flat attack bonus.
                return int.Parse( m_objData["addAttack"].ToString());
            }
        }

		/// <summary>
        /// 附加物理防御
        /// </summary>
        /// <value>The add atk def.</value>
        public int addAtkDef
        {
            get
            {
                // Flat physical defence bonus.
                return int.Parse( m_objData["addAtkDef"].ToString());
            }
        }

		/// <summary>
        /// 附加魔防
        /// </summary>
        /// <value>The add mc def.</value>
        public int addMcDef
        {
            get
            {
                // Flat magic defence bonus.
                return int.Parse( m_objData["addMcDef"].ToString());
            }
        }

		/// <summary>
        /// 附加暴击
        /// </summary>
        /// <value>The add cri.</value>
        public int addCri
        {
            get
            {
                // Flat crit bonus.
                return int.Parse( m_objData["addCri"].ToString());
            }
        }

		/// <summary>
        /// 附加闪避
        /// </summary>
        /// <value>The add dodge.</value>
        public int addDodge
        {
            get
            {
                // Flat dodge bonus.
                return int.Parse( m_objData["addDodge"].ToString());
            }
        }

		/// <summary>
        /// 附加幸运值
        /// </summary>
        /// <value>The add atc luck.</value>
        public int addAtcLuck
        {
            get
            {
                // Flat luck bonus.
                return int.Parse( m_objData["addAtcLuck"].ToString());
            }
        }

		/// <summary>
        /// 百分比Hp
        /// </summary>
        /// <value>The add hp percent.</value>
        public int addHpPercent
        {
            get
            {
                // The percentage is a whole number, so 10 means 10 percent.
                return int.Parse( m_objData["addHpPercent"].ToString());
            }
        }

		/// <summary>
        /// 百分比Mp
        /// </summary>
        /// <value>The add mp percent.</value>
        public int addMpPercent
        {
            get
            {
                // MP percent.
                return int.Parse( m_objData["addMpPercent"].ToString());
            }
        }

		/// <summary>
        /// 附加攻击
        /// </summary>
        /// <value>The add attack percent.</value>
        public int addAttackPercent
        {
            get
            {
                // Attack percent.
                return int.Parse( m_objData["addAttackPercent"].ToString());
            }
        }

		/// <summary>
        /// 附加物防
        /// </summary>
        /// <value>The add atk def percent.</value>
        public int addAtkDefPercent
        {
            get
            {
                // Physical defence percent.
                return int.Parse( m_objData["addAtkDefPercent"].ToString());
            }
        }

		/// <summary>
        /// 附加魔防
        /// </summary>
        /// <value>The add mc def percent.</value>
        public int addMcDefPercent
        {
            get
            {
                // Magic defence percent.
                return int.Parse( m_objData["addMcDefPercent"].ToString());
            }
        }

		/// <summary>
        /// 百分比暴击
        /// </summary>
        /// <value>The add cri percent.</value>
        public int addCriPercent
        {
            get
            {
                // Crit percent.
                return int.Parse( m_objData["addCriPercent"].ToString());
            }
        }

		/// <summary>
        /// 百分比闪避
        /// </summary>
        /// <value>The add dodge percent.</value>
        public int addDodgePercent
        {
            get
            {
                // Dodge percent.
                return int.Parse( m_objData["addDodgePercent"].ToString());
            }
        }

		/// <summary>
        /// 百分比幸运
        /// </summary>
        /// <value>The add atc luck percent.</value>
        public int addAtcLuckPercent
        {
            get
            {
                // Luck percent.
                return int.Parse( m_objData["addAtcLuckPercent"].ToString());
            }
        }

		/// <summary>
        /// 升级需要金币
        /// </summary>
        /// <value>The cy up need money.</value>
        public int cyUpNeedMoney
        {
            get
            {
                // Gold cost to upgrade.
                return int.Parse( m_objData["cyUpNeedMoney"].ToString());
            }
        }

		/// <summary>
        /// 升级需要物资1
        /// </summary>
        /// <value>The cy up need item1.</value>
        public int cyUpNeedItem1
        {
            get
            {
                // First material id. It pairs with cyUpNeedItemCount1.
                return int.Parse( m_objData["cyUpNeedItem1"].ToString());
            }
        }

		/// <summary>
        /// 升级需要物资2
        /// </summary>
        /// <value>The cy up need item2.</value>
        public int cyUpNeedItem2
        {
            get
            {
                // Second material id. It pairs with cyUpNeedItemCount2.
                return int.Parse( m_objData["cyUpNeedItem2"].ToString());
            }
        }

		/// <summary>
        /// 物资1消耗数量
        /// </summary>
        /// <value>The cy up need item count1.</value>
        public int cyUpNeedItemCount1
        {
            get
            {
                // Count of the first material.
                return int.Parse( m_objData["cyUpNeedItemCount1"].ToString());
            }
        }

		/// <summary>
        /// 物资2消耗数量
        /// </summary>
        /// <value>The cy up need item count2.</value>
        public int cyUpNeedItemCount2
        {
            get
            {
                // Count of the second material.
                return int.Parse( m_objData["cyUpNeedItemCount2"].ToString());
            }
        }

		/// <summary>
        /// 普通技能
        /// </summary>
        /// <value>The normal skill.</value>
        public int normalSkill
        {
            get
            {
                // Normal skill id.
                return int.Parse( m_objData["normalSkill"].ToString());
            }
        }

		/// <summary>
        /// 特殊技能1
        /// </summary>
        /// <value>The sp skill1.</value>
        public int spSkill1
        {
            get
            {
                // Special skill 1 id.
                return int.Parse( m_objData["spSkill1"].ToString());
            }
        }

		/// <summary>
        /// 特殊技能2
        /// </summary>
        /// <value>The sp skill2.</value>
        public int spSkill2
        {
            get
            {
                // Special skill 2 id.
                return int.Parse( m_objData["spSkill2"].ToString());
            }
        }

		/// <summary>
        /// 特殊技能3
        /// </summary>
        /// <value>The sp skill3.</value>
        public int spSkill3
        {
            get
            {
                // Special skill 3 id.
                return int.Parse( m_objData["spSkill3"].ToString());
            }
        }
    }
}
