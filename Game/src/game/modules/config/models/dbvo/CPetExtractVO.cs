/*
 * Holds one extract configuration row: the item cost, the counts for single and ten-time pulls,
 * two drop group ids, the gold costs for each pull size, and the free-pull interval. Each getter
 * parses its column with int.Parse on every call, so values are not cached and a bad cell throws
 * only when its property is read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetExtractVO : ObjectVO
    {
        public CPetExtractVO() :
            base()
        {
        }
		
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 消耗抽魂幻灵数量
        /// </summary>
		public int expendItem
		{
			get{return int.Parse(m_objData["expendItem"].ToString());}
		}
		/// <summary>
        /// 一次抽魂次数
        /// </summary>
		public int oneTimeCounts
		{
			get{return int.Parse(m_objData["oneTimeCounts"].ToString());}
		}
		/// <summary>
        /// 十次抽魂次数
        /// </summary>
		public int tenTimeCounts
		{
			get{return int.Parse(m_objData["tenTimeCounts"].ToString());}
		}
		/// <summary>
        /// 掉落组
        /// </summary>
		public int extractGroup
		{
			get{return int.Parse(m_objData["extractGroup"].ToString());}
		}
		/// <summary>
        /// 金币消耗(一次)
        /// </summary>
		public int oneTimeExpendGold
		{
			get{return int.Parse(m_objData["oneTimeExpendGold"].ToString());}
		}
		/// <summary>
        /// 金币消耗(十次)
        /// </summary>
		public int tenTimeExpendGold
		{
			get{return int.Parse(m_objData["tenTimeExpendGold"].ToString());}
		}
		/// <summary>
        /// 持久天赋掉落组
        /// </summary>
		public int extractGroupGold
		{
			get{return int.Parse(m_objData["extractGroupGold"].ToString());}
		}
		/// <summary>
        /// 免费抽魂时间间隔
        /// </summary>
		public int freeTimeInterval
		{
			// freeTimeInterval is returned as a bare integer with no unit conversion, and this
			// class does not state its unit.
			get{return int.Parse(m_objData["freeTimeInterval"].ToString());}
		}
    }
}
