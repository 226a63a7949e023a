namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Cost growth for a system: two currencies and one item, each with a base value and an
    /// increment.
    /// </summary>
    [global::System.Serializable]
    public class CSystemExpendVO : global::game.common.vo.ObjectVO
    {
        
        public CSystemExpendVO()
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
        /// 系统Id
        /// </summary>
        /// <value>The system identifier.</value>
        public int systemId
        {
            get
            {
                // System id. It matches CSystemConfigVO.systemId.
                return int.Parse( m_objData["systemId"].ToString());
            }
        }

		/// <summary>
        /// 消耗开始次数
        /// </summary>
        /// <value>The expend add start times.</value>
        public int expendAddStartTimes
        {
            get
            {
                // Use count at which cost growth starts.
                return int.Parse( m_objData["expendAddStartTimes"].ToString());
            }
        }

		/// <summary>
        /// 消耗次数基础数量
        /// </summary>
        /// <value>The expend add base time.</value>
        public int expendAddBaseTime
        {
            get
            {
                // Base count used for the increments.
                return int.Parse( m_objData["expendAddBaseTime"].ToString());
            }
        }

		/// <summary>
        /// 第一货币类型
        /// </summary>
        /// <value>The type of the expend.</value>
        public int expendType1
        {
            get
            {
                // First currency code.
                return int.Parse( m_objData["expendType1"].ToString());
            }
        }

		/// <summary>
        /// 第一消耗数值
        /// </summary>
        /// <value>The expend value1.</value>
        public int expendValue1
        {
            get
            {
                // Base cost in the first currency.
                return int.Parse( m_objData["expendValue1"].ToString());
            }
        }

		/// <summary>
        /// 消耗Base数组
        /// </summary>
        /// <value>The expend add base1.</value>
        public int expendAddBase1
        {
            get
            {
                // Increment for the first currency.
                return int.Parse( m_objData["expendAddBase1"].ToString());
            }
        }

		/// <summary>
        /// 第二货币类型
        /// </summary>
        /// <value>The type of the expend.</value>
        public int expendType2
        {
            get
            {
                // Second currency code.
                return int.Parse( m_objData["expendType2"].ToString());
            }
        }

		/// <summary>
        /// 第二货币消耗
        /// </summary>
        /// <value>The expend value2.</value>
        public int expendValue2
        {
            get
            {
                // Base cost in the second currency.
                return int.Parse( m_objData["expendValue2"].ToString());
            }
        }

		/// <summary>
        /// 第二货币消耗奖励递增
        /// </summary>
        /// <value>The expend add base2.</value>
        public int expendAddBase2
        {
            get
            {
                // Increment for the second currency.
                return int.Parse( m_objData["expendAddBase2"].ToString());
            }
        }

		/// <summary>
        /// 消耗道具类型
        /// </summary>
        /// <value>The expend item identifier.</value>
        public int expendItemId
        {
            get
            {
                // Item type consumed.
                return int.Parse( m_objData["expendItemId"].ToString());
            }
        }

		/// <summary>
        /// 消耗道具数量基础值
        /// </summary>
        /// <value>The expend item number base.</value>
        public int expendItemNumBase
        {
            get
            {
                // Base item count.
                return int.Parse( m_objData["expendItemNumBase"].ToString());
            }
        }

		/// <summary>
        /// 消耗道具递增数
        /// </summary>
        /// <value>The expend add item base.</value>
        public int expendAddItemBase
        {
            get
            {
                // Item count increment.
                return int.Parse( m_objData["expendAddItemBase"].ToString());
            }
        }
    }
}
