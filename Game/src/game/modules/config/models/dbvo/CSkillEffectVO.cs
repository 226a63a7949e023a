namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One skill-effect row: an effect, a base hurt, a real-hurt part and an extra-hurt part, each
    /// with its own type code.
    /// </summary>
    [global::System.Serializable]
    public class CSkillEffectVO : global::game.common.vo.ObjectVO
    {
        
        public CSkillEffectVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Effect row key. It is referenced from CSkillUpgradeVO.skillEffect.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 效果类型
        /// </summary>
        /// <value>The type of the effect.</value>
        public int effectType
        {
            get
            {
                // Effect type code.
                return int.Parse( m_objData["effectType"].ToString());
            }
        }

		/// <summary>
        /// 效果计算类型
        /// </summary>
        /// <value>The type of the effect value.</value>
        public int effectValueType
        {
            get
            {
                // Selects how effectValue is calculated.
                return int.Parse( m_objData["effectValueType"].ToString());
            }
        }

		/// <summary>
        /// BUFF作用百分比数值，具体作用视BUFF类型而定
        /// </summary>
        /// <value>The effect value.</value>
        public int effectValue
        {
            get
            {
                // A plain integer. Any percentage scaling happens in the caller.
                return int.Parse( m_objData["effectValue"].ToString());
            }
        }

		/// <summary>
        /// 伤害计算类型
        /// </summary>
        /// <value>The type of the hurt.</value>
        public int hurtType
        {
            get
            {
                // Hurt calculation type code.
                return int.Parse( m_objData["hurtType"].ToString());
            }
        }

		/// <summary>
        /// 伤害计算方式
        /// </summary>
        /// <value>The type of the hurt value.</value>
        public int hurtValueType
        {
            get
            {
                // Hurt calculation mode code.
                return int.Parse( m_objData["hurtValueType"].ToString());
            }
        }

		/// <summary>
        /// 伤害值(值与目标数量相关，1-2个目标即为1个目标的伤害，3-5个目标的伤害×1.2，5个以上目标的伤害×1.8)
        /// </summary>
        /// <value>The hurt value.</value>
        public int hurtValue
        {
            get
            {
                // The target-count scaling described above is not applied here. This returns the
                // raw table value.
                return int.Parse( m_objData["hurtValue"].ToString());
            }
        }

		/// <summary>
        /// 真实伤害类型
        /// </summary>
        /// <value>The type of the real hurt value.</value>
        public int realHurtValueType
        {
            get
            {
                // Real-hurt type code.
                return int.Parse( m_objData["realHurtValueType"].ToString());
            }
        }

		/// <summary>
        /// 真实伤害百分比
        /// </summary>
        /// <value>The real hurt value.</value>
        public int realHurtValue
        {
            get
            {
                // The real-hurt percentage is kept as a whole number, so 50 stands for 50.
                return int.Parse( m_objData["realHurtValue"].ToString());
            }
        }

		/// <summary>
        /// 附加伤害值类型
        /// </summary>
        /// <value>The type of the hurt sub value.</value>
        public int hurtSubValueType
        {
            get
            {
                // Extra-hurt type code.
                return int.Parse( m_objData["hurtSubValueType"].ToString());
            }
        }

		/// <summary>
        /// 附加伤害的百分比
        /// </summary>
        /// <value>The hurt sub value.</value>
        public int hurtSubValue
        {
            get
            {
                // The extra-hurt percentage is kept as a whole number.
                return int.Parse( m_objData["hurtSubValue"].ToString());
            }
        }
    }
}
