/*
 * Wraps one role configuration row as read-only properties, each reading a fixed key from the
 * inherited m_objData table on every access. Numeric columns go through ToString and then
 * int.Parse; text columns return the ToString result unchanged. Nothing is cached.
 */
namespace game.modules.config.models.dbvo
{
    [global::System.Serializable]
    public class CRoleVO : global::game.common.vo.ObjectVO
    {
        
        public CRoleVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // A cell holding "12" parses to 12, while non-integer text such as "12a" makes
                // int.Parse throw a FormatException.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 角色名称
        /// </summary>
        /// <value>The name.</value>
        public string name
        {
            get
            {
                // The text comes back exactly as ToString gives it, with no parse step that could
                // fail.
                return m_objData["name"].ToString();
            }
        }

		/// <summary>
        /// 职业类型
        /// </summary>
        /// <value>The profession.</value>
        public int profession
        {
            get
            {
                return int.Parse( m_objData["profession"].ToString());
            }
        }

		/// <summary>
        /// 性别
        /// </summary>
        /// <value>The sex.</value>
        public int sex
        {
            get
            {
                return int.Parse( m_objData["sex"].ToString());
            }
        }

		/// <summary>
        /// 角色模型符号
        /// </summary>
        /// <value>The symbol.</value>
        public string symbol
        {
            get
            {
                return m_objData["symbol"].ToString();
            }
        }

		/// <summary>
        /// 头像图片名
        /// </summary>
        /// <value>The avatar.</value>
        public string avatar
        {
            get
            {
                return m_objData["avatar"].ToString();
            }
        }
    }
}
