
/*
 * Presents one config row from the inherited m_objData as read-only properties. The numeric keys
 * go through int.Parse on every access, while the date and time keys come back as the raw text of
 * the stored value, with no parsing or validation. Because the dates stay strings, this class
 * accepts any format and never turns them into DateTime values.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CWorldEventsVO : game.common.vo.ObjectVO
    {

        public CWorldEventsVO()
        {

        }
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// int.Parse uses the current culture with integer style, so the stored text must be digits
        /// with an optional sign and optional surrounding whitespace.
        /// </summary>
        public int eventStartType
        {
            get
            {
                return int.Parse(m_objData["eventStartType"].ToString());
            }
        }
        public int useTimeExtent
        {
            get
            {
                return int.Parse(m_objData["useTimeExtent"].ToString());
            }
        }
        /// <summary>
        /// startDate, startTime, endDate and endTime are four separate strings, so a reader has to
        /// combine each date with its time; the class enforces no order between start and end.
        /// </summary>
        public string startDate
        {
            get
            {
                return m_objData["startDate"].ToString();
            }
        }
        public string startTime
        {
            get
            {
                return m_objData["startTime"].ToString();
            }
        }
        public string endDate
        {
            get
            {
                return m_objData["endDate"].ToString();
            }
        }
        public string endTime
        {
            get
            {
                return m_objData["endTime"].ToString();
            }
        }
        /// <summary>
        /// The serverStart and serverEnd strings are kept apart from startDate and endDate and are
        /// returned unparsed in the same way.
        /// </summary>
        public string serverStartDate
        {
            get
            {
                return m_objData["serverStartDate"].ToString();
            }
        }
        public string serverStartTime
        {
            get
            {
                return m_objData["serverStartTime"].ToString();
            }
        }
        public string serverEndDate
        {
            get
            {
                return m_objData["serverEndDate"].ToString();
            }
        }
        public string serverEndTime
        {
            get
            {
                return m_objData["serverEndTime"].ToString();
            }
        }
        /// <summary>
        /// eventMainType with eventMainValue and eventSubType with eventSubValue come as pairs of
        /// independent ints; no value is checked against its type here.
        /// </summary>
        public int eventMainType
        {
            get
            {
                return int.Parse(m_objData["eventMainType"].ToString());
            }
        }
        public int eventMainValue
        {
            get
            {
                return int.Parse(m_objData["eventMainValue"].ToString());
            }
        }
        public int eventSubType
        {
            get
            {
                return int.Parse(m_objData["eventSubType"].ToString());
            }
        }
        public int eventSubValue
        {
            get
            {
                return int.Parse(m_objData["eventSubValue"].ToString());
            }
        }
        /// <summary>
        /// The lookup key is the string literal, not the property name, so renaming a property is
        /// harmless but changing the literal changes which stored value is read.
        /// </summary>
        public int resouceId
        {
            get
            {
                return int.Parse(m_objData["resouceId"].ToString());
            }
        }
        /// <summary>
        /// isStartWeekDayCheck and the seven day properties are ints rather than bools; a test such
        /// as "not zero" is left to the caller, and int.Parse throws on text like "true".
        /// </summary>
        public int isStartWeekDayCheck
        {
            get
            {
                return int.Parse(m_objData["isStartWeekDayCheck"].ToString());
            }
        }
        public int monday
        {
            get
            {
                return int.Parse(m_objData["monday"].ToString());
            }
        }
        public int tuesday
        {
            get
            {
                return int.Parse(m_objData["tuesday"].ToString());
            }
        }
        public int wednesday
        {
            get
            {
                return int.Parse(m_objData["wednesday"].ToString());
            }
        }
        public int thursday
        {
            get
            {
                return int.Parse(m_objData["thursday"].ToString());
            }
        }
        public int friday
        {
            get
            {
                return int.Parse(m_objData["friday"].ToString());
            }
        }
        public int saturday
        {
            get
            {
                return int.Parse(m_objData["saturday"].ToString());
            }
        }
        public int sunday
        {
            get
            {
                return int.Parse(m_objData["sunday"].ToString());
            }
        }
        /// <summary>
        /// unOpenDesc is returned as stored, with no language lookup applied in this class.
        /// </summary>
        public string unOpenDesc
        {
            get
            {
                return m_objData["unOpenDesc"].ToString();
            }
        }
    }
}
