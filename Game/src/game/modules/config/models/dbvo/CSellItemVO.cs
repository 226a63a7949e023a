namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One sellable entry in a shop group, with price, discount and appearance weight.
    /// </summary>
    [global::System.Serializable]
    public class CSellItemVO : global::game.common.vo.ObjectVO
    {
        
        public CSellItemVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key for this sell entry.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 分组id
        /// </summary>
        /// <value>The group identifier.</value>
        public int groupId
        {
            get
            {
                // The group this entry belongs to. It matches CSellGroupVO.itemGroupId.
                return int.Parse( m_objData["groupId"].ToString());
            }
        }

		/// <summary>
        /// 道具id
        /// </summary>
        /// <value>The item templet identifier.</value>
        public int itemTempletId
        {
            get
            {
                // Item template id, read as an integer.
                return int.Parse( m_objData["itemTempletId"].ToString());
            }
        }

		/// <summary>
        /// 道具等级
        /// </summary>
        /// <value>The item level.</value>
        public int itemLevel
        {
            get
            {
                // Item level, parsed on each access.
                return int.Parse( m_objData["itemLevel"].ToString());
            }
        }

		/// <summary>
        /// 道具类型
        /// </summary>
        /// <value>The type of the item.</value>
        public int itemType
        {
            get
            {
                // Item type code, as an integer.
                return int.Parse( m_objData["itemType"].ToString());
            }
        }

		/// <summary>
        /// 道具品质
        /// </summary>
        /// <value>The item quailty.</value>
        public int itemQuailty
        {
            get
            {
                // The column is spelled "itemQuailty" and is read under that exact key.
                return int.Parse( m_objData["itemQuailty"].ToString());
            }
        }

		/// <summary>
        /// 道具个数
        /// </summary>
        /// <value>The count.</value>
        public int count
        {
            get
            {
                // Stack size sold per purchase.
                return int.Parse( m_objData["count"].ToString());
            }
        }

		/// <summary>
        /// 购买货币类型
        /// </summary>
        /// <value>The type of the money.</value>
        public int moneyType
        {
            get
            {
                // Currency code used for the price.
                return int.Parse( m_objData["moneyType"].ToString());
            }
        }

		/// <summary>
        /// 价格
        /// </summary>
        /// <value>The price.</value>
        public int price
        {
            get
            {
                // Price in units of moneyType. A value above Int32.MaxValue throws
                // OverflowException.
                return int.Parse( m_objData["price"].ToString());
            }
        }

		/// <summary>
        /// 折扣
        /// </summary>
        /// <value>The rebate.</value>
        public int rebate
        {
            get
            {
                // The discount is kept as an integer. How it is applied to price is decided by the
                // caller.
                return int.Parse( m_objData["rebate"].ToString());
            }
        }

		/// <summary>
        /// 需要刷新于扫次数
        /// </summary>
        /// <value>The need refresh counts.</value>
        public int needRefreshCounts
        {
            get
            {
                // Refresh count this entry requires before it can appear.
                return int.Parse( m_objData["needRefreshCounts"].ToString());
            }
        }

		/// <summary>
        /// 描述性看本机odds
        /// </summary>
        /// <value>The odds.</value>
        public int odds
        {
            get
            {
                // Appearance weight as an integer. Only the caller decides how it is compared.
                return int.Parse( m_objData["odds"].ToString());
            }
        }

		/// <summary>
        /// 描述信息
        /// </summary>
        /// <value>The describe.</value>
        public string describe
        {
            get
            {
                // The description text is passed through unchanged.
                return m_objData["describe"].ToString();
            }
        }
    }
}
