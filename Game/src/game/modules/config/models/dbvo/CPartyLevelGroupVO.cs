/*
 * Reads one row that links a group, a party id and a level to a reward count. All five values are
 * integers parsed from m_objData on every access, so bad cell text shows up as an exception from
 * int.Parse on the first read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPartyLevelGroupVO : ObjectVO
    {
        public CPartyLevelGroupVO() :
            base()
        {
        }
		
		/// <summary>
        /// id
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 组ID
        /// </summary>
		public int goupId
		{
			// The lookup key is the literal "goupId", the same as the property name. Both must
			// stay in step with the table column.
			get{return int.Parse(m_objData["goupId"].ToString());}
		}
		/// <summary>
        /// 副本ID
        /// </summary>
		public int partyId
		{
			get{return int.Parse(m_objData["partyId"].ToString());}
		}
		/// <summary>
        /// 等级
        /// </summary>
		public int level
		{
			get{return int.Parse(m_objData["level"].ToString());}
		}
		/// <summary>
        /// 奖励次数
        /// </summary>
		public int rewardCount
		{
			get{return int.Parse(m_objData["rewardCount"].ToString());}
		}
    }
}
