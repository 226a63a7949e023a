
/*
 * Read-only view of one config row held in the inherited m_objData; each property looks up its own
 * key and returns it, and the int ones go through int.Parse on every read, so no value is cached.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CWingSkinVO : game.common.vo.ObjectVO
    {

        public CWingSkinVO()
        {

        }
        /// <summary>
        /// int.Parse throws FormatException when the stored text is not an integer and
        /// OverflowException when it falls outside the int range.
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        public int specialAttributeType
        {
            get
            {
                return int.Parse(m_objData["specialAttributeType"].ToString());
            }
        }
        public int specialAttributeValue
        {
            get
            {
                return int.Parse(m_objData["specialAttributeValue"].ToString());
            }
        }
        public string name
        {
            get
            {
                return m_objData["name"].ToString();
            }
        }
        public string resourceName
        {
            get
            {
                return m_objData["resourceName"].ToString();
            }
        }
        public string unlockDesc
        {
            get
            {
                return m_objData["unlockDesc"].ToString();
            }
        }
    }
}
