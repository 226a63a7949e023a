/*
 * Holds one monster-party row: the fight count, the exp, money and skill-point drops, a loot group
 * with a count of random picks, and six monster id slots. Each value is parsed again from
 * m_objData with int.Parse whenever it is read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CMonsterPartyVO : ObjectVO
    {
        public CMonsterPartyVO() :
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
        /// 战斗次数
        /// </summary>
		public int fightNum
		{
			get{return int.Parse(m_objData["fightNum"].ToString());}
		}
		/// <summary>
        /// 掉落经验
        /// </summary>
		public int exp
		{
			get{return int.Parse(m_objData["exp"].ToString());}
		}
		/// <summary>
        /// 掉落金钱
        /// </summary>
		public int money
		{
			get{return int.Parse(m_objData["money"].ToString());}
		}
		/// <summary>
        /// 掉落技能点
        /// </summary>
		public int skillPoints
		{
			get{return int.Parse(m_objData["skillPoints"].ToString());}
		}
		/// <summary>
        /// 掉落组
        /// </summary>
		public int lootGroupId
		{
			get{return int.Parse(m_objData["lootGroupId"].ToString());}
		}
		/// <summary>
        /// 随机几个
        /// </summary>
		public int lootNumber
		{
			// This class does no picking; it only returns the configured count as an integer.
			get{return int.Parse(m_objData["lootNumber"].ToString());}
		}
		/// <summary>
		/// The six monster slots are separate properties, not an array, so a caller that walks all
		/// of them must read monsterId1 through monsterId6 by name. Any slot whose cell holds
		/// non-integer text throws when read.
		/// </summary>
		public int monsterId1
		{
			get{return int.Parse(m_objData["monsterId1"].ToString());}
		}
		public int monsterId2
		{
			get{return int.Parse(m_objData["monsterId2"].ToString());}
		}
		public int monsterId3
		{
			get{return int.Parse(m_objData["monsterId3"].ToString());}
		}
		public int monsterId4
		{
			get{return int.Parse(m_objData["monsterId4"].ToString());}
		}
		public int monsterId5
		{
			get{return int.Parse(m_objData["monsterId5"].ToString());}
		}
		public int monsterId6
		{
			get{return int.Parse(m_objData["monsterId6"].ToString());}
		}
    }
}
