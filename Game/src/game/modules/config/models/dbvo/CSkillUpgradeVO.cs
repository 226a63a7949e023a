namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One level of one skill: experience needed, effect and buff ids, targeting and mana values.
    /// </summary>
    [global::System.Serializable]
    public class CSkillUpgradeVO : global::game.common.vo.ObjectVO
    {
        
        public CSkillUpgradeVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key for this skill level.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 技能ID
        /// </summary>
        /// <value>The skill identifier.</value>
        public int skillId
        {
            get
            {
                // Skill this level belongs to. skillId together with skillLevel identifies the
                // level.
                return int.Parse( m_objData["skillId"].ToString());
            }
        }

		/// <summary>
        /// 技能等级
        /// </summary>
        /// <value>The skill level.</value>
        public int skillLevel
        {
            get
            {
                // Level number within the skill.
                return int.Parse( m_objData["skillLevel"].ToString());
            }
        }

		/// <summary>
        /// 技能效果描述
        /// </summary>
        /// <value>The skill effect desc.</value>
        public string skillEffectDesc
        {
            get
            {
                // The effect description text is passed through unchanged.
                return m_objData["skillEffectDesc"].ToString();
            }
        }

		/// <summary>
        /// 技能升级经验
        /// </summary>
        /// <value>The skill level exp.</value>
        public int skillLevelExp
        {
            get
            {
                // Experience needed for this level. A value past the Int32 range throws.
                return int.Parse( m_objData["skillLevelExp"].ToString());
            }
        }

		/// <summary>
        /// 技能效果,默认5211 会影响所有单体目标，如下例，可以自行添加效果
        /// 即在技能表中配置新的效果类型，添加新技能来实现目的，例5211 技能1，2，3 造成物理伤害并清除目标的增益效果，5212 技能1，2，3 造成物理伤害并沉默目标
        /// </summary>
        /// <value>The skill effect.</value>
        public int skillEffect
        {
            get
            {
                // Effect id, pointing to a CSkillEffectVO row.
                return int.Parse( m_objData["skillEffect"].ToString());
            }
        }

		/// <summary>
        /// 技能对自身BUFF效果，如物理攻击提升等
        /// </summary>
        /// <value>The skill buff self.</value>
        public int skillBuffSelf
        {
            get
            {
                // Id of the buff applied to the caster.
                return int.Parse( m_objData["skillBuffSelf"].ToString());
            }
        }

		/// <summary>
        /// 技能对单体目标BUFF或DEBUFF效果，如物理攻击减低，麻痹等，不受目标数量影响
        /// </summary>
        /// <value>The skill buff main target.</value>
        public int skillBuffMainTarget
        {
            get
            {
                // Buff or debuff id for the main target.
                return int.Parse( m_objData["skillBuffMainTarget"].ToString());
            }
        }

		/// <summary>
        /// 特殊触发效果1，如会心一击攻速提升
        /// </summary>
        /// <value>The skill special buff1.</value>
        public int skillSpecialBuff1
        {
            get
            {
                // First special trigger id.
                return int.Parse( m_objData["skillSpecialBuff1"].ToString());
            }
        }

		/// <summary>
        /// 特殊效果指向类型
        /// </summary>
        /// <value>The type of the skill special buff1 target.</value>
        public int skillSpecialBuff1TargetType
        {
            get
            {
                // Target type for special buff 1.
                return int.Parse( m_objData["skillSpecialBuff1TargetType"].ToString());
            }
        }

		/// <summary>
        /// 特殊触发效果2
        /// </summary>
        /// <value>The skill special buff2.</value>
        public int skillSpecialBuff2
        {
            get
            {
                // Second special trigger id.
                return int.Parse( m_objData["skillSpecialBuff2"].ToString());
            }
        }

		/// <summary>
        /// 特殊效果指向类型
        /// </summary>
        /// <value>The type of the skill special buff2 target.</value>
        public int skillSpecialBuff2TargetType
        {
            get
            {
                // Target type for special buff 2.
                return int.Parse( m_objData["skillSpecialBuff2TargetType"].ToString());
            }
        }

		/// <summary>
        /// 消耗魔法气2
        /// </summary>
        /// <value>The skill expend sp.</value>
        public int skillExpendSp
        {
            get
            {
                // SP cost per cast.
                return int.Parse( m_objData["skillExpendSp"].ToString());
            }
        }

		/// <summary>
        /// 主目标类型(1-12) 1前排，2，后排，3前排2个，4前排三个，5后排2个，6后排 3个,7前排后排中随机5个，8敌方随机1个，9敌方随机2个，
        ///10敌方随机3个，11敌方随机4个，12敌方随机5个
        /// </summary>
        /// <value>The type of the main target.</value>
        public int mainTargetType
        {
            get
            {
                // Main target code, expected to be 1 to 12. The range is not enforced here.
                return int.Parse( m_objData["mainTargetType"].ToString());
            }
        }

		/// <summary>
        /// 副目标选择(1-10)1随机为2,2远近 2近,3近,4血少,5男性,6女性,7穿衣，8可复活，9无衣，10死亡
        /// </summary>
        /// <value>The type of the sub target.</value>
        public int subTargetType
        {
            get
            {
                // Sub-target code, expected to be 1 to 10. The range is not enforced here.
                return int.Parse( m_objData["subTargetType"].ToString());
            }
        }

		/// <summary>
        /// 技能产出魔法气,1为默认MP公式,无营养少产1，有营养为2倍产魔法气，方便以后对这个效果操作
        /// </summary>
        /// <value>The skill produce sp.</value>
        public int skillProduceSp
        {
            get
            {
                // SP production factor, stored as an integer.
                return int.Parse( m_objData["skillProduceSp"].ToString());
            }
        }

		/// <summary>
        /// 技能被动ID，依照技能效果填写
        /// </summary>
        /// <value>The skill passive I.</value>
        public int skillPassiveID
        {
            get
            {
                // Passive skill id.
                return int.Parse( m_objData["skillPassiveID"].ToString());
            }
        }

		/// <summary>
        /// 不知道
        /// </summary>
        /// <value>The skill passive I d2.</value>
        public int skillPassiveID2
        {
            get
            {
                // Second passive id, read the same way as the first.
                return int.Parse( m_objData["skillPassiveID2"].ToString());
            }
        }

		/// <summary>
        /// 技能被动恢复值
        /// </summary>
        /// <value>The skill passive value.</value>
        public int skillPassiveValue
        {
            get
            {
                // Passive recovery value.
                return int.Parse( m_objData["skillPassiveValue"].ToString());
            }
        }

		/// <summary>
        /// 不知道
        /// </summary>
        /// <value>The skill passive value2.</value>
        public int skillPassiveValue2
        {
            get
            {
                // Second passive value.
                return int.Parse( m_objData["skillPassiveValue2"].ToString());
            }
        }

		/// <summary>
        /// 加速回魔技能消耗自身MP
        /// </summary>
        /// <value>The skill expend mp.</value>
        public int skillExpendMp
        {
            get
            {
                // MP cost for this level.
                return int.Parse( m_objData["skillExpendMp"].ToString());
            }
        }
    }
}
