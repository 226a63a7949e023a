namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Strengthen cost row: up to three item types with per-level counts, success odds and a money
    /// multiplier.
    /// </summary>
    [global::System.Serializable]
    public class CStrengthenExpendVO : global::game.common.vo.ObjectVO
    {
        
        public CStrengthenExpendVO()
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
        /// 消耗道具类型
        /// </summary>
        /// <value>The expend item identifier.</value>
        public int expendItemId
        {
            get
            {
                // First item type consumed.
                return int.Parse( m_objData["expendItemId"].ToString());
            }
        }

		/// <summary>
        /// 等级消耗道具数量
        /// </summary>
        /// <value>The level item number multiple.</value>
        public int levelItemNumMultiple
        {
            get
            {
                // Multiplier applied per level. The scaling itself happens in the caller.
                return int.Parse( m_objData["levelItemNumMultiple"].ToString());
            }
        }

		/// <summary>
        /// 消耗道具类型
        /// </summary>
        /// <value>The expend item identifier1.</value>
        public int expendItemId1
        {
            get
            {
                // Second item type consumed.
                return int.Parse( m_objData["expendItemId1"].ToString());
            }
        }

		/// <summary>
        /// 等级消耗道具数量
        /// </summary>
        /// <value>The level item number multiple1.</value>
        public int levelItemNumMultiple1
        {
            get
            {
                // Multiplier for the second item.
                return int.Parse( m_objData["levelItemNumMultiple1"].ToString());
            }
        }

		/// <summary>
        /// 消耗道具类型
        /// </summary>
        /// <value>The expend item identifier2.</value>
        public int expendItemId2
        {
            get
            {
                // Third item type consumed.
                return int.Parse( m_objData["expendItemId2"].ToString());
            }
        }

		/// <summary>
        /// 等级消耗道具数量
        /// </summary>
        /// <value>The level item number multiple2.</value>
        public int levelItemNumMultiple2
        {
            get
            {
                // Multiplier for the third item.
                return int.Parse( m_objData["levelItemNumMultiple2"].ToString());
            }
        }

		/// <summary>
        /// 强化成功时几率
        /// </summary>
        /// <value>The prob succees.</value>
        public int probSuccees
        {
            get
            {
                // The column is spelled "probSuccees" and is read under that exact key.
                return int.Parse( m_objData["probSuccees"].ToString());
            }
        }

		/// <summary>
        /// 强化失败时增加几率
        /// </summary>
        /// <value>The prob faild add.</value>
        public int probFaildAdd
        {
            get
            {
                // The column is spelled "probFaildAdd". It holds the odds added after a failure.
                return int.Parse( m_objData["probFaildAdd"].ToString());
            }
        }

		/// <summary>
        /// 等级消耗金币价格(金币类型固定)
        /// </summary>
        /// <value>The level money multiple.</value>
        public int levelMoneyMultiple
        {
            get
            {
                // Gold multiplier per level.
                return int.Parse( m_objData["levelMoneyMultiple"].ToString());
            }
        }
    }
}
