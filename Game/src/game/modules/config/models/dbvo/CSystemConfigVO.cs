/*
 * Maps one system configuration row to integer properties for a system id, its usable count and
 * its free count. Each getter re-parses the matching m_objData entry with int.Parse on every
 * access.
 */
namespace game.modules.config.models.dbvo
{
    [global::System.Serializable]
    public class CSystemConfigVO : global::game.common.vo.ObjectVO
    {
        
        public CSystemConfigVO()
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
        /// 系统Id
        /// </summary>
        /// <value>The system identifier.</value>
        public int systemId
        {
            get
            {
                return int.Parse( m_objData["systemId"].ToString());
            }
        }

		/// <summary>
        /// 可以用次数
        /// </summary>
        /// <value>The can use times.</value>
        public int canUseTimes
        {
            get
            {
                // int.Parse accepts a sign and surrounding whitespace, so " -1 " reads as -1 and
                // negative counts pass through unchanged.
                return int.Parse( m_objData["canUseTimes"].ToString());
            }
        }

		/// <summary>
        /// 免费次数
        /// </summary>
        /// <value>The free times.</value>
        public int freeTimes
        {
            get
            {
                // This value is read on its own and is never compared with canUseTimes here.
                return int.Parse( m_objData["freeTimes"].ToString());
            }
        }
    }
}
