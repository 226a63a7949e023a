/*
 * Presents one pet training row: the pet template and level it applies to, flat and percent stat
 * additions, training costs in money, items and pets, two linked skills, and what breaking a pet
 * down returns. Integer columns are parsed by int.Parse on every read, and the two descriptions
 * come back as raw text. The properties are independent: nothing here ties a percent bonus to its
 * flat partner or checks cyLevel against maxLevel.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetCyVO : ObjectVO
    {
        public CPetCyVO() :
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
        /// 幻灵模板ID
        /// </summary>
		public int petTempletId
		{
			get{return int.Parse(m_objData["petTempletId"].ToString());}
		}
		/// <summary>
        /// 幻灵等级
        /// </summary>
		public int cyLevel
		{
			get{return int.Parse(m_objData["cyLevel"].ToString());}
		}
		/// <summary>
        /// 幻灵最大培养等级
        /// </summary>
		public int maxLevel
		{
			get{return int.Parse(m_objData["maxLevel"].ToString());}
		}
		/// <summary>
        /// 培养描述
        /// </summary>
		public string upgradeDescription
		{
			get{return m_objData["upgradeDescription"].ToString();}
		}
		/// <summary>
        /// 描述
        /// </summary>
		public string desc
		{
			get{return m_objData["desc"].ToString();}
		}
		/// <summary>
		/// The flat additions from addHp through addAtcLuck have no doc comments. Each is a plain
		/// integer column read through the same ToString then int.Parse path. A cell such as "-5"
		/// parses to -5, because int.Parse accepts a leading sign.
		/// </summary>
		public int addHp
		{
			get{return int.Parse(m_objData["addHp"].ToString());}
		}
		public int addMp
		{
			get{return int.Parse(m_objData["addMp"].ToString());}
		}
		public int addAttack
		{
			get{return int.Parse(m_objData["addAttack"].ToString());}
		}
		public int addAtkDef
		{
			get{return int.Parse(m_objData["addAtkDef"].ToString());}
		}
		public int addMcDef
		{
			get{return int.Parse(m_objData["addMcDef"].ToString());}
		}
		public int addCri
		{
			get{return int.Parse(m_objData["addCri"].ToString());}
		}
		public int addDodge
		{
			get{return int.Parse(m_objData["addDodge"].ToString());}
		}
		public int addAtcLuck
		{
			get{return int.Parse(m_objData["addAtcLuck"].ToString());}
		}
		/// <summary>
		/// The Percent columns are returned as stored integers with no division. Whether 10 means
		/// ten percent or some other scale is decided by the code that applies them.
		/// </summary>
		public int addHpPercent
		{
			get{return int.Parse(m_objData["addHpPercent"].ToString());}
		}
		public int addMpPercent
		{
			get{return int.Parse(m_objData["addMpPercent"].ToString());}
		}
		public int addAttackPercent
		{
			get{return int.Parse(m_objData["addAttackPercent"].ToString());}
		}
		public int addAtkDefPercent
		{
			get{return int.Parse(m_objData["addAtkDefPercent"].ToString());}
		}
		public int addMcDefPercent
		{
			get{return int.Parse(m_objData["addMcDefPercent"].ToString());}
		}
		public int addCriPercent
		{
			get{return int.Parse(m_objData["addCriPercent"].ToString());}
		}
		public int addDodgePercent
		{
			get{return int.Parse(m_objData["addDodgePercent"].ToString());}
		}
		public int addAtcLuckPercent
		{
			get{return int.Parse(m_objData["addAtcLuckPercent"].ToString());}
		}
		/// <summary>
        /// 培养所需金钱
        /// </summary>
		public int cyUpNeedMoney
		{
			// Item costs come as two id-and-count pairs: cyUpNeedItem1 with cyUpNeedItemCount1,
			// and cyUpNeedItem2 with cyUpNeedItemCount2. Each half is its own column, so a caller
			// must read both members of a pair to know one requirement.
			get{return int.Parse(m_objData["cyUpNeedMoney"].ToString());}
		}
		/// <summary>
        /// 培养所需道具1ID
        /// </summary>
		public int cyUpNeedItem1
		{
			get{return int.Parse(m_objData["cyUpNeedItem1"].ToString());}
		}
		/// <summary>
        /// 培养所需道具2ID
        /// </summary>
		public int cyUpNeedItem2
		{
			get{return int.Parse(m_objData["cyUpNeedItem2"].ToString());}
		}
		/// <summary>
        /// 培养所需道具1数目
        /// </summary>
		public int cyUpNeedItemCount1
		{
			get{return int.Parse(m_objData["cyUpNeedItemCount1"].ToString());}
		}
		/// <summary>
        /// 培养所需道具2数目
        /// </summary>
		public int cyUpNeedItemCount2
		{
			get{return int.Parse(m_objData["cyUpNeedItemCount2"].ToString());}
		}
		/// <summary>
        /// 幻灵培养所需幻灵个数
        /// </summary>
		public int cyUpNeedPetCount
		{
			get{return int.Parse(m_objData["cyUpNeedPetCount"].ToString());}
		}
		/// <summary>
        /// 关联的普通技能
        /// </summary>
		public int normalSkill
		{
			get{return int.Parse(m_objData["normalSkill"].ToString());}
		}
		/// <summary>
        /// 关联的专属技能
        /// </summary>
		public int spSkill
		{
			get{return int.Parse(m_objData["spSkill"].ToString());}
		}
		/// <summary>
        /// 分解所需铜钱
        /// </summary>
		public int resolveNeedGold
		{
			// The resolve values, resolveNeedGold through resolveBackStoneId, together describe
			// one breakdown: the gold cost, the fragment and stone counts returned, and the id of
			// the stone returned.
			get{return int.Parse(m_objData["resolveNeedGold"].ToString());}
		}
		/// <summary>
        /// 分解返还碎片个数
        /// </summary>
		public int resolveBackFragment
		{
			get{return int.Parse(m_objData["resolveBackFragment"].ToString());}
		}
		/// <summary>
        /// 分解返还炼魂石个数
        /// </summary>
		public int resolveBackStone
		{
			get{return int.Parse(m_objData["resolveBackStone"].ToString());}
		}
		/// <summary>
        /// 返还的炼魂石ID
        /// </summary>
		public int resolveBackStoneId
		{
			get{return int.Parse(m_objData["resolveBackStoneId"].ToString());}
		}
    }
}
