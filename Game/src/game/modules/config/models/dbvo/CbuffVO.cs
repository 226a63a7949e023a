
/*
 * Exposes one config row from the inherited m_objData; its identifier is buffId, read from key
 * "buffId", rather than the id used by the neighbouring row classes. Ints are parsed again with
 * int.Parse on each access and strings are returned as stored.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CbuffVO : game.common.vo.ObjectVO
    {

        public CbuffVO()
        {

        }
        public int buffId
        {
            get
            {
                return int.Parse(m_objData["buffId"].ToString());
            }
        }
        public string buffName
        {
            get
            {
                return m_objData["buffName"].ToString();
            }
        }
        public string buffDes
        {
            get
            {
                return m_objData["buffDes"].ToString();
            }
        }
        /// <summary>
        /// mainType, subType, attType and valueType are each parsed on their own; no combination of
        /// them is checked for consistency here.
        /// </summary>
        public int mainType
        {
            get
            {
                return int.Parse(m_objData["mainType"].ToString());
            }
        }
        public int subType
        {
            get
            {
                return int.Parse(m_objData["subType"].ToString());
            }
        }
        public int attType
        {
            get
            {
                return int.Parse(m_objData["attType"].ToString());
            }
        }
        public int valueType
        {
            get
            {
                return int.Parse(m_objData["valueType"].ToString());
            }
        }
        /// <summary>
        /// value and specialValue are ints, so fractional amounts cannot be held; int.Parse rejects
        /// text such as "1.5" with a FormatException.
        /// </summary>
        public int value
        {
            get
            {
                return int.Parse(m_objData["value"].ToString());
            }
        }
        public int specialValue
        {
            get
            {
                return int.Parse(m_objData["specialValue"].ToString());
            }
        }
        public int targetType
        {
            get
            {
                return int.Parse(m_objData["targetType"].ToString());
            }
        }
        public int surviceTraceCD
        {
            get
            {
                return int.Parse(m_objData["surviceTraceCD"].ToString());
            }
        }
        /// <summary>
        /// maxStack and addOdds pass through unchanged, zero and negative values included; no
        /// clamping happens in this class.
        /// </summary>
        public int maxStack
        {
            get
            {
                return int.Parse(m_objData["maxStack"].ToString());
            }
        }
        public int addOdds
        {
            get
            {
                return int.Parse(m_objData["addOdds"].ToString());
            }
        }
        public int buffEffectID
        {
            get
            {
                return int.Parse(m_objData["buffEffectID"].ToString());
            }
        }
        /// <summary>
        /// buffEffectResource and buffIcon are returned as the text of the stored value, with no
        /// path handling or existence check.
        /// </summary>
        public string buffEffectResource
        {
            get
            {
                return m_objData["buffEffectResource"].ToString();
            }
        }
        public string buffIcon
        {
            get
            {
                return m_objData["buffIcon"].ToString();
            }
        }
        /// <summary>
        /// buffShowType is an int code; this class attaches no meaning to its values.
        /// </summary>
        public int buffShowType
        {
            get
            {
                return int.Parse(m_objData["buffShowType"].ToString());
            }
        }
    }
}
