/*
 * Wraps one reward row for a scoring period: the score threshold, the coins, money and item
 * granted, and the item's quality and count. Each value is parsed from m_objData with int.Parse on
 * every read, so a cell that is not an integer makes only that property throw.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CMoZunRewardVO : ObjectVO
    {
        public CMoZunRewardVO() :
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
        /// 积分所属期数
        /// </summary>
		public int mozunPeriods
		{
			get{return int.Parse(m_objData["mozunPeriods"].ToString());}
		}
		/// <summary>
        /// 需要的积分
        /// </summary>
		public int needScore
		{
			get{return int.Parse(m_objData["needScore"].ToString());}
		}
		/// <summary>
        /// 奖励铜钱
        /// </summary>
		public int rewardGold
		{
			get{return int.Parse(m_objData["rewardGold"].ToString());}
		}
		/// <summary>
        /// 奖励魂币
        /// </summary>
		public int rewardMoney
		{
			get{return int.Parse(m_objData["rewardMoney"].ToString());}
		}
		/// <summary>
        /// 普通宝箱
        /// </summary>
		public int rewardItem
		{
			get{return int.Parse(m_objData["rewardItem"].ToString());}
		}
		/// <summary>
        /// 对应宝箱的品质
        /// </summary>
		public int rewardItemQuailty
		{
			// The key must match the column name exactly as written here, spelling included. The
			// property name can change on its own, but editing the key string breaks the lookup.
			get{return int.Parse(m_objData["rewardItemQuailty"].ToString());}
		}
		/// <summary>
        /// 对应宝箱的数量
        /// </summary>
		public int rewardItemCount
		{
			get{return int.Parse(m_objData["rewardItemCount"].ToString());}
		}
    }
}
