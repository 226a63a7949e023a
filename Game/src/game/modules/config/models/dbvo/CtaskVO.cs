
/*
 * Wraps one config row from the inherited m_objData as eleven read-only int properties, each
 * parsed again with int.Parse on every access.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CtaskVO : game.common.vo.ObjectVO
    {

        public CtaskVO()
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
        /// enabled, repeated, noviceSevenDay and repeatedPersist are int flags rather than bools,
        /// so the caller decides what counts as set; int.Parse will not accept text like "true".
        /// </summary>
        public int enabled
        {
            get
            {
                return int.Parse(m_objData["enabled"].ToString());
            }
        }
        public int taskType
        {
            get
            {
                return int.Parse(m_objData["taskType"].ToString());
            }
        }
        public int taskMainId
        {
            get
            {
                return int.Parse(m_objData["taskMainId"].ToString());
            }
        }
        /// <summary>
        /// taskStartSubId and taskSteps are independent ints; this class derives no sub ids from
        /// them and does not check that the step count is positive.
        /// </summary>
        public int taskStartSubId
        {
            get
            {
                return int.Parse(m_objData["taskStartSubId"].ToString());
            }
        }
        public int taskSteps
        {
            get
            {
                return int.Parse(m_objData["taskSteps"].ToString());
            }
        }
        public int repeated
        {
            get
            {
                return int.Parse(m_objData["repeated"].ToString());
            }
        }
        public int noviceSevenDay
        {
            get
            {
                return int.Parse(m_objData["noviceSevenDay"].ToString());
            }
        }
        public int repeatedPersist
        {
            get
            {
                return int.Parse(m_objData["repeatedPersist"].ToString());
            }
        }
        /// <summary>
        /// taskAcceptType and taskAcceptValue are read separately; the value is not checked against
        /// the type here.
        /// </summary>
        public int taskAcceptType
        {
            get
            {
                return int.Parse(m_objData["taskAcceptType"].ToString());
            }
        }
        public int taskAcceptValue
        {
            get
            {
                return int.Parse(m_objData["taskAcceptValue"].ToString());
            }
        }
    }
}
