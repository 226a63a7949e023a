/*
 * Reads one pet growth row. It holds per-level gains for HP, MP, hit, dodge, crit, toughness and
 * crit damage, min and max bounds for the randomised per-level attack and defence gains, and a
 * base fight speed. Each value is parsed with int.Parse from m_objData on every read. The class
 * has no id property; its first column is preId.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetUpgradeVO : ObjectVO
    {
        public CPetUpgradeVO() :
            base()
        {
        }
		
		/// <summary>
        /// ＩＤ
        /// </summary>
		public int preId
		{
			get{return int.Parse(m_objData["preId"].ToString());}
		}
		/// <summary>
        /// 每级增加的血量
        /// </summary>
		public int perLevelHp
		{
			get{return int.Parse(m_objData["perLevelHp"].ToString());}
		}
		/// <summary>
        /// 每级增加的魔法
        /// </summary>
		public int preLevelMp
		{
			// Both the property and its key use the prefix preLevel rather than perLevel, so a
			// search for the perLevel family will not find this member.
			get{return int.Parse(m_objData["preLevelMp"].ToString());}
		}
		/// <summary>
        /// 每级增加的物理攻击随机加成最小值
        /// </summary>
		public int perLevelAtkMin
		{
			// Min and max come from separate columns, and nothing here checks that min does not
			// exceed max. The random pick between them is not made in this class. For example, a
			// row holding 3 and 7 yields perLevelAtkMin 3 and perLevelAtkMax 7, unchanged.
			get{return int.Parse(m_objData["perLevelAtkMin"].ToString());}
		}
		/// <summary>
        /// 每级增加的物理攻击随机加成最大值
        /// </summary>
		public int perLevelAtkMax
		{
			get{return int.Parse(m_objData["perLevelAtkMax"].ToString());}
		}
		/// <summary>
        /// /每级增加的魔法攻击随机加成最小值
        /// </summary>
		public int perLevelMcAtkMin
		{
			get{return int.Parse(m_objData["perLevelMcAtkMin"].ToString());}
		}
		/// <summary>
        /// 每级增加的魔法攻击随机加成最大值
        /// </summary>
		public int perLevelMcAtkMax
		{
			get{return int.Parse(m_objData["perLevelMcAtkMax"].ToString());}
		}
		/// <summary>
        /// 每级增加的灵法攻击随机加成最小值
        /// </summary>
		public int perLevelScAtkMin
		{
			get{return int.Parse(m_objData["perLevelScAtkMin"].ToString());}
		}
		/// <summary>
        /// 每级增加的灵法攻击随机加成最大值
        /// </summary>
		public int perLevelScAtkMax
		{
			get{return int.Parse(m_objData["perLevelScAtkMax"].ToString());}
		}
		/// <summary>
        /// 每级增加的物理防御随机加成最小值
        /// </summary>
		public int perLevelDefAtkMin
		{
			get{return int.Parse(m_objData["perLevelDefAtkMin"].ToString());}
		}
		/// <summary>
        /// 每级增加的物理防御随机加成最大值
        /// </summary>
		public int perLevelDefAtkMax
		{
			get{return int.Parse(m_objData["perLevelDefAtkMax"].ToString());}
		}
		/// <summary>
        /// 每级增加的魔法防御随机加成最小值
        /// </summary>
		public int perLevelDefMcAtkMin
		{
			get{return int.Parse(m_objData["perLevelDefMcAtkMin"].ToString());}
		}
		/// <summary>
        /// 每级增加的魔法防御随机加成最大值
        /// </summary>
		public int perLevelDefMcAtkMax
		{
			get{return int.Parse(m_objData["perLevelDefMcAtkMax"].ToString());}
		}
		/// <summary>
        /// 每级增加的命中
        /// </summary>
		public int perLevelHit
		{
			get{return int.Parse(m_objData["perLevelHit"].ToString());}
		}
		/// <summary>
        /// 每级增加的闪避
        /// </summary>
		public int perLevelDog
		{
			// perLevelDog here and perLevelTgs below use short key names exactly as written. The
			// key strings must match the column names for the lookup to work.
			get{return int.Parse(m_objData["perLevelDog"].ToString());}
		}
		/// <summary>
        /// 每级增加的暴击
        /// </summary>
		public int perLevelCri
		{
			get{return int.Parse(m_objData["perLevelCri"].ToString());}
		}
		/// <summary>
        /// 每级增加的韧性
        /// </summary>
		public int perLevelTgs
		{
			get{return int.Parse(m_objData["perLevelTgs"].ToString());}
		}
		/// <summary>
        /// 基础出手速度
        /// </summary>
		public int baseFightSpeed
		{
			// baseFightSpeed is a flat base value, not a per-level gain like the columns around
			// it.
			get{return int.Parse(m_objData["baseFightSpeed"].ToString());}
		}
		/// <summary>
        /// 每级暴击伤害
        /// </summary>
		public int perLevelCriHarm
		{
			get{return int.Parse(m_objData["perLevelCriHarm"].ToString());}
		}
    }
}
