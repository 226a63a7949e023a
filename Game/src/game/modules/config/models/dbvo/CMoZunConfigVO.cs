/*
 * Exposes one row of a configuration table as typed, read-only properties over the key-value store
 * m_objData inherited from ObjectVO. Each getter looks up its column name, turns the stored object
 * into text with ToString, and for int properties runs int.Parse on that text. Nothing is cached,
 * so every read parses again. A numeric cell must hold integer text in the Int32 range; text such
 * as "1.5" or an empty string makes int.Parse throw when that property is read, not when the row
 * is loaded. The time columns come back as raw strings with no format check.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CMoZunConfigVO : ObjectVO
    {
        /// <summary>
        /// Adds no setup beyond the base constructor, so every property depends on m_objData
        /// holding its column by the time it is read.
        /// </summary>
        public CMoZunConfigVO() :
            base()
        {
        }
		
		/// <summary>
        /// id
        /// </summary>
		public int id
		{
			// A stored value of 12 becomes the text "12" and parses to 12. The same work repeats
			// on every read, since no parsed value is kept.
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 扣除抢魂体力
        /// </summary>
		public int normalRobNeedEnergy
		{
			get{return int.Parse(m_objData["normalRobNeedEnergy"].ToString());}
		}
		/// <summary>
        /// 扣除四星抢魂体力
        /// </summary>
		public int specialRobNeedEnergy
		{
			get{return int.Parse(m_objData["specialRobNeedEnergy"].ToString());}
		}
		/// <summary>
        /// 抢魂所需的体力
        /// </summary>
		public int normalChallengeEnergy
		{
			get{return int.Parse(m_objData["normalChallengeEnergy"].ToString());}
		}
		/// <summary>
        /// 挑战魔尊所需的体力
        /// </summary>
		public int advChallengeEnergy
		{
			get{return int.Parse(m_objData["advChallengeEnergy"].ToString());}
		}
		/// <summary>
        /// 秒杀所需的体力
        /// </summary>
		public int seckillEnergy
		{
			get{return int.Parse(m_objData["seckillEnergy"].ToString());}
		}
		/// <summary>
        /// 挑战基础积分
        /// </summary>
		public int baseRankingScore
		{
			get{return int.Parse(m_objData["baseRankingScore"].ToString());}
		}
		/// <summary>
        /// 无视检查，一键全魂消耗金币
        /// </summary>
		public int oneKeyFiveStarsGold
		{
			get{return int.Parse(m_objData["oneKeyFiveStarsGold"].ToString());}
		}
		/// <summary>
        /// 普通抢魂加倍开始时间1
        /// </summary>
		public string boonBeginTime1
		{
			// Returned as the stored text without parsing, so the caller must interpret the time
			// format itself. boonEndTime1 and the second begin/end pair work the same way.
			get{return m_objData["boonBeginTime1"].ToString();}
		}
		/// <summary>
        /// 普通抢魂加倍结束时间1
        /// </summary>
		public string boonEndTime1
		{
			get{return m_objData["boonEndTime1"].ToString();}
		}
		/// <summary>
        /// 普通抢魂加倍开始时间2
        /// </summary>
		public string boonBeginTime2
		{
			get{return m_objData["boonBeginTime2"].ToString();}
		}
		/// <summary>
        /// 普通抢魂加倍结束时间2
        /// </summary>
		public string boonEndTime2
		{
			get{return m_objData["boonEndTime2"].ToString();}
		}
		/// <summary>
        /// 一星抢魂的冷却缩减，单位（秒）
        /// </summary>
		public int oneStarRobDelCD
		{
			// Each of the five star-level cooldown reductions is its own column, from one star to
			// five. Code that picks one by star count has to map the count to the matching
			// property itself, because there is no indexed accessor.
			get{return int.Parse(m_objData["oneStarRobDelCD"].ToString());}
		}
		/// <summary>
        /// 二星抢魂的冷却缩减，单位（秒）
        /// </summary>
		public int twoStarRobDelCD
		{
			get{return int.Parse(m_objData["twoStarRobDelCD"].ToString());}
		}
		/// <summary>
        /// 三星抢魂的冷却缩减，单位（秒）
        /// </summary>
		public int threeStarRobDelCD
		{
			get{return int.Parse(m_objData["threeStarRobDelCD"].ToString());}
		}
		/// <summary>
        /// 四星抢魂的冷却缩减，单位（秒）
        /// </summary>
		public int fourStarRobDelCD
		{
			get{return int.Parse(m_objData["fourStarRobDelCD"].ToString());}
		}
		/// <summary>
        /// 五星抢魂的冷却缩减，单位（秒）
        /// </summary>
		public int fiveStarRobDelCD
		{
			get{return int.Parse(m_objData["fiveStarRobDelCD"].ToString());}
		}
		/// <summary>
        /// 一星抢魂可得的积分
        /// </summary>
		public int oneStarRobGetScore
		{
			get{return int.Parse(m_objData["oneStarRobGetScore"].ToString());}
		}
		/// <summary>
        /// 二星抢魂可得的积分
        /// </summary>
		public int twoStarRobGetScore
		{
			get{return int.Parse(m_objData["twoStarRobGetScore"].ToString());}
		}
		/// <summary>
        /// 三星抢魂可得的积分
        /// </summary>
		public int threeStarRobGetScore
		{
			get{return int.Parse(m_objData["threeStarRobGetScore"].ToString());}
		}
		/// <summary>
        /// 四星抢魂可得的积分
        /// </summary>
		public int fourStarRobGetScore
		{
			get{return int.Parse(m_objData["fourStarRobGetScore"].ToString());}
		}
		/// <summary>
        /// 五星抢魂可得的积分
        /// </summary>
		public int fiveStarRobGetScore
		{
			get{return int.Parse(m_objData["fiveStarRobGetScore"].ToString());}
		}
		/// <summary>
        /// 一个体力到期所需的时长，单位（秒）
        /// </summary>
		public int energyCD
		{
			// Read as a whole number of seconds, per the column comment. A value of 300 parses to
			// 300 and is not turned into a TimeSpan here.
			get{return int.Parse(m_objData["energyCD"].ToString());}
		}
		/// <summary>
        /// 活动开始时间
        /// </summary>
		public string startTime
		{
			// Like the boon times, startTime is handed back as unparsed text.
			get{return m_objData["startTime"].ToString();}
		}
    }
}
