using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Monster template row; int columns are parsed on every access, so cache a value that is read
    /// in a hot loop.
    /// </summary>
    [System.Serializable]
    public class CMonsterVO : ObjectVO
    {
        public CMonsterVO() :
            base()
        {
        }
		
		/// <summary>
        /// id_怪物模板编号
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// name_怪物名称
        /// </summary>
		public string name
		{
			get{return m_objData["name"].ToString();}
		}
		/// <summary>
        /// isBoss_是否为BOSS,0不是，1是
        /// </summary>
		public int isBoss
		{
			// Stored as an int rather than a bool; per the column comment, 0 means not a boss and
			// 1 means boss.
			get{return int.Parse(m_objData["isBoss"].ToString());}
		}
		/// <summary>
        /// profession_职业
        /// </summary>
		public int profession
		{
			get{return int.Parse(m_objData["profession"].ToString());}
		}
		/// <summary>
        /// level_等级
        /// </summary>
		public int level
		{
			get{return int.Parse(m_objData["level"].ToString());}
		}
		/// <summary>
        /// hp_血量
        /// </summary>
		public int hp
		{
			get{return int.Parse(m_objData["hp"].ToString());}
		}
		/// <summary>
        /// mp_法力值
        /// </summary>
		public int mp
		{
			get{return int.Parse(m_objData["mp"].ToString());}
		}
		/// <summary>
        /// attack_物攻
        /// </summary>
		public int attack
		{
			get{return int.Parse(m_objData["attack"].ToString());}
		}
		/// <summary>
        /// attack_def_物防
        /// </summary>
		public int attack_def
		{
			get{return int.Parse(m_objData["attack_def"].ToString());}
		}
		/// <summary>
        /// mc_attack_魔攻
        /// </summary>
		public int mc_attack
		{
			get{return int.Parse(m_objData["mc_attack"].ToString());}
		}
		/// <summary>
        /// mc_attack_def_魔防
        /// </summary>
		public int mc_attack_def
		{
			get{return int.Parse(m_objData["mc_attack_def"].ToString());}
		}
		/// <summary>
        /// sc_attack_灵攻
        /// </summary>
		public int sc_attack
		{
			get{return int.Parse(m_objData["sc_attack"].ToString());}
		}
		/// <summary>
        /// hit_命中
        /// </summary>
		public int hit
		{
			get{return int.Parse(m_objData["hit"].ToString());}
		}
		/// <summary>
        /// dodge_闪避
        /// </summary>
		public int dodge
		{
			get{return int.Parse(m_objData["dodge"].ToString());}
		}
		/// <summary>
        /// cri_暴击
        /// </summary>
		public int cri
		{
			get{return int.Parse(m_objData["cri"].ToString());}
		}
		/// <summary>
        /// toughness韧性
        /// </summary>
		public int toughness
		{
			get{return int.Parse(m_objData["toughness"].ToString());}
		}
		/// <summary>
        /// criHarm_暴击伤害
        /// </summary>
		public int criHarm
		{
			get{return int.Parse(m_objData["criHarm"].ToString());}
		}
		/// <summary>
        /// immuneBuffId_免疫buffId（取该表标识ID,-1代表无）
        /// </summary>
		public int immuneBuffId
		{
			// Per the column comment, -1 means no immunity, so check for it before using the value
			// as a buff id.
			get{return int.Parse(m_objData["immuneBuffId"].ToString());}
		}
		/// <summary>
        /// deathTimesAddHpBase_每死亡一次增加换行血量，百分比为基数
        /// </summary>
		public int deathTimesAddHpBase
		{
			// Per the column comment, this is a percentage base added for each death.
			get{return int.Parse(m_objData["deathTimesAddHpBase"].ToString());}
		}
		/// <summary>
        /// monsterSkillGroup_怪物技能组０－１５
        /// </summary>
		public int monsterSkillGroup
		{
			// Per the column comment, the group range is 0 to 15.
			get{return int.Parse(m_objData["monsterSkillGroup"].ToString());}
		}
		/// <summary>
        /// packName_命名规则和pet一样，战斗时加载该怪物使用的资源包
        /// </summary>
		public string packName
		{
			// Text is returned as stored and is not checked here.
			get{return m_objData["packName"].ToString();}
		}
		/// <summary>
        /// avatar_头像id，便于录入，填写图片名称如： name
        /// </summary>
		public string iconId
		{
			// The property is named iconId but returns a string image name, not a numeric id.
			get{return m_objData["iconId"].ToString();}
		}
    }
}
