/*
 * Wraps one sell-group configuration row as integer properties. Each getter reads its key from the
 * inherited m_objData table and parses it with int.Parse on every access.
 */
namespace game.modules.config.models.dbvo
{
    [global::System.Serializable]
    public class CSellGroupVO : global::game.common.vo.ObjectVO
    {
        
        public CSellGroupVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 装备数量
        /// </summary>
        /// <value>The equip item counts.</value>
        public int equipItemCounts
        {
            get
            {
                // Counts are parsed as a signed int, so a value above 2147483647 throws an
                // OverflowException instead of wrapping.
                return int.Parse( m_objData["equipItemCounts"].ToString());
            }
        }

		/// <summary>
        /// 道具数量
        /// </summary>
        /// <value>The item counts.</value>
        public int itemCounts
        {
            get
            {
                return int.Parse( m_objData["itemCounts"].ToString());
            }
        }

		/// <summary>
        /// 道具分组
        /// </summary>
        /// <value>The item group id.</value>
        public int itemGroupId
        {
            get
            {
                // The group id is returned as parsed, and nothing here checks that a matching
                // group exists.
                return int.Parse( m_objData["itemGroupId"].ToString());
            }
        }
    }
}
