namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One shop's schedule: an open flag, four refresh-time strings and a per-weekday value.
    /// </summary>
    [global::System.Serializable]
    public class CShopVO : global::game.common.vo.ObjectVO
    {
        
        public CShopVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key. This is distinct from shopId below.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 商店id
        /// </summary>
        /// <value>The shop identifier.</value>
        public int shopId
        {
            get
            {
                // Shop id, which can differ from the row id.
                return int.Parse( m_objData["shopId"].ToString());
            }
        }

		/// <summary>
        /// 商店开启和关闭
        /// </summary>
        /// <value>The shop open.</value>
        public int shopOpen
        {
            get
            {
                // The open/closed state is stored as an integer, not a bool, so any nonzero
                // convention is up to the caller.
                return int.Parse( m_objData["shopOpen"].ToString());
            }
        }

		/// <summary>
        /// 刷新时间1
        /// </summary>
        /// <value>The refresh time1.</value>
        public string refreshTime1
        {
            get
            {
                // Refresh time as raw text. It is not parsed into a time here, so the format is
                // checked only by whoever reads it.
                return m_objData["refreshTime1"].ToString();
            }
        }

		/// <summary>
        /// 刷新时间2
        /// </summary>
        /// <value>The refresh time2.</value>
        public string refreshTime2
        {
            get
            {
                // Second refresh time, as raw text.
                return m_objData["refreshTime2"].ToString();
            }
        }

		/// <summary>
        /// 刷新时间3
        /// </summary>
        /// <value>The refresh time3.</value>
        public string refreshTime3
        {
            get
            {
                // Third refresh time, as raw text.
                return m_objData["refreshTime3"].ToString();
            }
        }

		/// <summary>
        /// 刷新时间4
        /// </summary>
        /// <value>The refresh time4.</value>
        public string refreshTime4
        {
            // Fourth refresh time, as raw text.
            get
            {
                return m_objData["refreshTime4"].ToString();
            }
        }

		/// <summary>
        /// 周一刷新商品
        /// </summary>
        /// <value>The monday.</value>
        public int monday
        {
            get
            {
                // One integer column per weekday, Monday through Sunday. Each must hold a number,
                // or reading that day throws.
                return int.Parse( m_objData["monday"].ToString());
            }
        }

		/// <summary>
        /// 周二刷新商品
        /// </summary>
        /// <value>The tuesday.</value>
        public int tuesday
        {
            get
            {
                // Tuesday value.
                return int.Parse( m_objData["tuesday"].ToString());
            }
        }

		/// <summary>
        /// 周三刷新商品
        /// </summary>
        /// <value>The wednesday.</value>
        public int wednesday
        {
            get
            {
                // Wednesday value.
                return int.Parse( m_objData["wednesday"].ToString());
            }
        }

		/// <summary>
        /// 周四刷新商品
        /// </summary>
        /// <value>The thursday.</value>
        public int thursday
        {
            get
            {
                // Thursday value.
                return int.Parse( m_objData["thursday"].ToString());
            }
        }

		/// <summary>
        /// 周五刷新商品
        /// </summary>
        /// <value>The friday.</value>
        public int friday
        {
            get
            {
                // Friday value.
                return int.Parse( m_objData["friday"].ToString());
            }
        }

		/// <summary>
        /// 周六刷新商品
        /// </summary>
        /// <value>The saturday.</value>
        public int saturday
        {
            get
            {
                // Saturday value.
                return int.Parse( m_objData["saturday"].ToString());
            }
        }

		/// <summary>
        /// 周日刷新商品
        /// </summary>
        /// <value>The sunday.</value>
        public int sunday
        {
            get
            {
                // Sunday value.
                return int.Parse( m_objData["sunday"].ToString());
            }
        }
    }
}
