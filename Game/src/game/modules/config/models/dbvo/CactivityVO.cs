
/*
 * Holds one config row from the inherited m_objData and exposes it through read-only properties;
 * integer keys are parsed with int.Parse each time they are read and text keys are returned as
 * stored. Flag-like keys such as enabled, existForever and the various Switch entries are plain
 * ints rather than bools, so whether a value means on or off depends on how callers compare it.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CactivityVO : game.common.vo.ObjectVO
    {

        public CactivityVO()
        {

        }
        /// <summary>
        /// id is parsed again on every access, so code that keys a dictionary by it should read it
        /// once.
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        public int activityType
        {
            get
            {
                return int.Parse(m_objData["activityType"].ToString());
            }
        }
        public int stageGroup
        {
            get
            {
                return int.Parse(m_objData["stageGroup"].ToString());
            }
        }
        public string activityName
        {
            get
            {
                return m_objData["activityName"].ToString();
            }
        }
        /// <summary>
        /// enabled is only a value; this class does not skip or filter disabled rows itself.
        /// </summary>
        public int enabled
        {
            get
            {
                return int.Parse(m_objData["enabled"].ToString());
            }
        }
        /// <summary>
        /// stageTotal and stageGroup are independent ints; nothing here checks stageTotal against
        /// how many stages exist.
        /// </summary>
        public int stageTotal
        {
            get
            {
                return int.Parse(m_objData["stageTotal"].ToString());
            }
        }
        public int existForever
        {
            get
            {
                return int.Parse(m_objData["existForever"].ToString());
            }
        }
        /// <summary>
        /// Each repeate key string must match the stored key character for character, since the
        /// lookup uses the literal text.
        /// </summary>
        public int repeateSwitch
        {
            get
            {
                return int.Parse(m_objData["repeateSwitch"].ToString());
            }
        }
        public int repeateDaySwitch
        {
            get
            {
                return int.Parse(m_objData["repeateDaySwitch"].ToString());
            }
        }
        public int repeateTimes
        {
            get
            {
                return int.Parse(m_objData["repeateTimes"].ToString());
            }
        }
        public int repeateDayTimes
        {
            get
            {
                return int.Parse(m_objData["repeateDayTimes"].ToString());
            }
        }
        public int repeateCD
        {
            get
            {
                return int.Parse(m_objData["repeateCD"].ToString());
            }
        }
        /// <summary>
        /// The four DayCondition values are separate ints with no ordering or range check here, so
        /// zero or negative values pass through unchanged.
        /// </summary>
        public int createTimeDayCondition
        {
            get
            {
                return int.Parse(m_objData["createTimeDayCondition"].ToString());
            }
        }
        public int serverOpenTimeDayCondition
        {
            get
            {
                return int.Parse(m_objData["serverOpenTimeDayCondition"].ToString());
            }
        }
        public int startServerOpenTimeDayCondition
        {
            get
            {
                return int.Parse(m_objData["startServerOpenTimeDayCondition"].ToString());
            }
        }
        public int openDayCondition
        {
            get
            {
                return int.Parse(m_objData["openDayCondition"].ToString());
            }
        }
        /// <summary>
        /// startTime, overTime and endTime come back as raw strings; this class neither parses them
        /// nor checks that start comes before end.
        /// </summary>
        public string startTime
        {
            get
            {
                return m_objData["startTime"].ToString();
            }
        }
        public string overTime
        {
            get
            {
                return m_objData["overTime"].ToString();
            }
        }
        public string endTime
        {
            get
            {
                return m_objData["endTime"].ToString();
            }
        }
        public int rewardType
        {
            get
            {
                return int.Parse(m_objData["rewardType"].ToString());
            }
        }
        /// <summary>
        /// recorderPaySwitch and recorderConsumptionSwitch are parsed independently, so either can
        /// be set regardless of the other.
        /// </summary>
        public int recorderPaySwitch
        {
            get
            {
                return int.Parse(m_objData["recorderPaySwitch"].ToString());
            }
        }
        public int recorderConsumptionSwitch
        {
            get
            {
                return int.Parse(m_objData["recorderConsumptionSwitch"].ToString());
            }
        }
        public int saveDataKey
        {
            get
            {
                return int.Parse(m_objData["saveDataKey"].ToString());
            }
        }
        public int rankingBase
        {
            get
            {
                return int.Parse(m_objData["rankingBase"].ToString());
            }
        }
        public int rankingRewardType
        {
            get
            {
                return int.Parse(m_objData["rankingRewardType"].ToString());
            }
        }
        /// <summary>
        /// The numbered dynamic keys form two pairs, user and activity, each a separate key, so a
        /// bad value in one fails only when that particular property is read.
        /// </summary>
        public int dynamicUserKey_1
        {
            get
            {
                return int.Parse(m_objData["dynamicUserKey_1"].ToString());
            }
        }
        public int dynamicUserKey_2
        {
            get
            {
                return int.Parse(m_objData["dynamicUserKey_2"].ToString());
            }
        }
        public int dynamicActivityKey_1
        {
            get
            {
                return int.Parse(m_objData["dynamicActivityKey_1"].ToString());
            }
        }
        public int dynamicActivityKey_2
        {
            get
            {
                return int.Parse(m_objData["dynamicActivityKey_2"].ToString());
            }
        }
        /// <summary>
        /// The ranking entries split into a user-key group (userKeyRankingSwitch and the
        /// rankingUserKey values) and a normal group (normalRankingSwitch, rankingBase,
        /// rankingRewardType); the class does not enforce that only one switch is set.
        /// </summary>
        public int userKeyRankingSwitch
        {
            get
            {
                return int.Parse(m_objData["userKeyRankingSwitch"].ToString());
            }
        }
        public int rankingUserKeyRewardType
        {
            get
            {
                return int.Parse(m_objData["rankingUserKeyRewardType"].ToString());
            }
        }
        public int rankingUserKeyBase
        {
            get
            {
                return int.Parse(m_objData["rankingUserKeyBase"].ToString());
            }
        }
        public int rankingUserKey
        {
            get
            {
                return int.Parse(m_objData["rankingUserKey"].ToString());
            }
        }
        public int normalRankingSwitch
        {
            get
            {
                return int.Parse(m_objData["normalRankingSwitch"].ToString());
            }
        }
        /// <summary>
        /// rankingRefreshTimes is parsed like every other int here, so text beyond the int range
        /// throws OverflowException at this read.
        /// </summary>
        public int rankingRefreshTimes
        {
            get
            {
                return int.Parse(m_objData["rankingRefreshTimes"].ToString());
            }
        }
    }
}
