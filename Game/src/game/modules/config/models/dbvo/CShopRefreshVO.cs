namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Shop refresh layout with seven shelves. Each shelf has a sell-group id and an odds value,
    /// read as separate columns.
    /// </summary>
    [global::System.Serializable]
    public class CShopRefreshVO : global::game.common.vo.ObjectVO
    {
        
        public CShopRefreshVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key for the refresh layout.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 货架1分组
        /// </summary>
        /// <value>The sell group identifier1.</value>
        public int sellGroupId1
        {
            get
            {
                // Shelf 1 sell group. It points to a CSellGroupVO id.
                return int.Parse( m_objData["sellGroupId1"].ToString());
            }
        }

		/// <summary>
        /// 货架1出现几率
        /// </summary>
        /// <value>The group1 odds.</value>
        public int group1Odds
        {
            get
            {
                // Shelf 1 odds as an integer. The seven odds values are not summed or normalised
                // here.
                return int.Parse( m_objData["group1Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架2分组
        /// </summary>
        /// <value>The sell group identifier2.</value>
        public int sellGroupId2
        {
            get
            {
                // Shelf 2 sell group.
                return int.Parse( m_objData["sellGroupId2"].ToString());
            }
        }

		/// <summary>
        /// 货架2出现几率
        /// </summary>
        /// <value>The group2 odds.</value>
        public int group2Odds
        {
            get
            {
                // Shelf 2 odds, independent of the other shelves.
                return int.Parse( m_objData["group2Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架3分组
        /// </summary>
        /// <value>The sell group identifier3.</value>
        public int sellGroupId3
        {
            get
            {
                // Shelf 3 sell group.
                return int.Parse( m_objData["sellGroupId3"].ToString());
            }
        }

		/// <summary>
        /// 货架3出现几率
        /// </summary>
        /// <value>The group3 odds.</value>
        public int group3Odds
        {
            get
            {
                // Shelf 3 odds.
                return int.Parse( m_objData["group3Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架4分组
        /// </summary>
        /// <value>The sell group identifier4.</value>
        public int sellGroupId4
        {
            get
            {
                // Shelf 4 sell group.
                return int.Parse( m_objData["sellGroupId4"].ToString());
            }
        }

		/// <summary>
        /// 货架4出现几率
        /// </summary>
        /// <value>The group4 odds.</value>
        public int group4Odds
        {
            get
            {
                // Shelf 4 odds.
                return int.Parse( m_objData["group4Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架5分组
        /// </summary>
        /// <value>The sell group identifier5.</value>
        public int sellGroupId5
        {
            get
            {
                // Shelf 5 sell group.
                return int.Parse( m_objData["sellGroupId5"].ToString());
            }
        }

		/// <summary>
        /// 货架5出现几率
        /// </summary>
        /// <value>The group5 odds.</value>
        public int group5Odds
        {
            get
            {
                // Shelf 5 odds.
                return int.Parse( m_objData["group5Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架6分组
        /// </summary>
        /// <value>The sell group identifier6.</value>
        public int sellGroupId6
        {
            get
            {
                // Shelf 6 sell group.
                return int.Parse( m_objData["sellGroupId6"].ToString());
            }
        }

		/// <summary>
        /// 货架6出现几率
        /// </summary>
        /// <value>The group6 odds.</value>
        public int group6Odds
        {
            get
            {
                // Shelf 6 odds.
                return int.Parse( m_objData["group6Odds"].ToString());
            }
        }

		/// <summary>
        /// 货架7分组
        /// </summary>
        /// <value>The sell group identifier7.</value>
        public int sellGroupId7
        {
            get
            {
                // Shelf 7 sell group. Adding an eighth shelf needs both a new column and a new
                // property.
                return int.Parse( m_objData["sellGroupId7"].ToString());
            }
        }

		/// <summary>
        /// 货架7出现几率
        /// </summary>
        /// <value>The group7 odds.</value>
        public int group7Odds
        {
            get
            {
                // Shelf 7 odds.
                return int.Parse( m_objData["group7Odds"].ToString());
            }
        }
    }
}
