namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Per-level growth values for one role, read from one row of the loaded role-upgrade table.
    /// Every getter looks the row up by column name on each access and parses it again, so nothing
    /// is cached and a broken cell fails at the point of reading, not when the row is loaded.
    /// </summary>
    [global::System.Serializable]
    public class CRoleUpgradeVO : global::game.common.vo.ObjectVO
    {
        
        /// <summary>
        /// The row data is held by the base class. This constructor adds no state of its own.
        /// </summary>
        public CRoleUpgradeVO()
            : base()
        {
        }

		/// <summary>
        /// 属性id
        /// </summary>
        /// <value>The pre identifier.</value>
        public int preId
        {
            get
            {
                // int.Parse throws FormatException on an empty or non-numeric cell and
                // OverflowException outside the Int32 range. ToString on a null cell throws
                // NullReferenceException, so a blank column never quietly reads as zero.
                return int.Parse( m_objData["preId"].ToString());
            }
        }

		/// <summary>
        /// 升级增长HP数值
        /// </summary>
        /// <value>The per level hp.</value>
        public int perLevelHp
        {
            get
            {
                // Same parse rule as preId: the cell must hold a whole number such as "25"; "25.0"
                // or "" throws.
                return int.Parse( m_objData["perLevelHp"].ToString());
            }
        }

		/// <summary>
        /// 升级增长MP数值
        /// </summary>
        /// <value>The pre level mp.</value>
        public int preLevelMp
        {
            get
            {
                // The key "preLevelMp" differs from the "perLevel" spelling of its neighbours. The
                // lookup is by exact name, so the table column must keep this spelling.
                return int.Parse( m_objData["preLevelMp"].ToString());
            }
        }

		/// <summary>
        /// 每级增加物理最小攻击
        /// </summary>
        /// <value>The per level atk minimum.</value>
        public int perLevelAtkMin
        {
            get
            {
                // The min and max pairs are read independently. Nothing here checks that the min
                // value is at or below the max value.
                return int.Parse( m_objData["perLevelAtkMin"].ToString());
            }
        }

		/// <summary>
        /// 每级增加物理最大攻击
        /// </summary>
        /// <value>The per level atk max.</value>
        public int perLevelAtkMax
        {
            get
            {
                // Paired with perLevelAtkMin. Any min/max ordering rule has to be kept by the
                // table data or by the caller.
                return int.Parse( m_objData["perLevelAtkMax"].ToString());
            }
        }

		/// <summary>
        /// 每级魔攻最小攻击
        /// </summary>
        /// <value>The per level mc atk minimum.</value>
        public int perLevelMcAtkMin
        {
            get
            {
                // Magic attack minimum growth. It parses on every call, so a caller reading it in
                // a loop re-parses it each time.
                return int.Parse( m_objData["perLevelMcAtkMin"].ToString());
            }
        }

		/// <summary>
        /// 每级魔攻最大攻击
        /// </summary>
        /// <value>The per level mc atk max.</value>
        public int perLevelMcAtkMax
        {
            get
            {
                // Paired with perLevelMcAtkMin. The two are not cross-checked.
                return int.Parse( m_objData["perLevelMcAtkMax"].ToString());
            }
        }

		/// <summary>
        /// 每级道术最小攻击
        /// </summary>
        /// <value>The per level sc atk minimum.</value>
        public int perLevelScAtkMin
        {
            get
            {
                // Sc attack minimum growth, read under the column name exactly as written.
                return int.Parse( m_objData["perLevelScAtkMin"].ToString());
            }
        }

		/// <summary>
        /// 每级道术最大攻击
        /// </summary>
        /// <value>The per level sc atk max.</value>
        public int perLevelScAtkMax
        {
            get
            {
                // Paired with perLevelScAtkMin. The two are not cross-checked.
                return int.Parse( m_objData["perLevelScAtkMax"].ToString());
            }
        }

		/// <summary>
        /// 每级物理防御最小
        /// </summary>
        /// <value>The per level def atk minimum.</value>
        public int perLevelDefAtkMin
        {
            get
            {
                // The column is named "perLevelDefAtkMin" even though it holds physical defence
                // growth. The name must match the table exactly.
                return int.Parse( m_objData["perLevelDefAtkMin"].ToString());
            }
        }

		/// <summary>
        /// /每级物理防御最大
        /// </summary>
        /// <value>The per level def atk max.</value>
        public int perLevelDefAtkMax
        {
            get
            {
                // Paired with perLevelDefAtkMin. The two are not cross-checked.
                return int.Parse( m_objData["perLevelDefAtkMax"].ToString());
            }
        }

		/// <summary>
        /// 每级魔法防御最小
        /// </summary>
        /// <value>The per level def mc atk minimum.</value>
        public int perLevelDefMcAtkMin
        {
            get
            {
                // Magic defence minimum growth. The column name must match the table exactly.
                return int.Parse( m_objData["perLevelDefMcAtkMin"].ToString());
            }
        }

		/// <summary>
        /// 每级魔法防御最大
        /// </summary>
        /// <value>The per level def mc atk max.</value>
        public int perLevelDefMcAtkMax
        {
            get
            {
                // Paired with perLevelDefMcAtkMin. The two are not cross-checked.
                return int.Parse( m_objData["perLevelDefMcAtkMax"].ToString());
            }
        }

		/// <summary>
        /// 每级增加命中
        /// </summary>
        /// <value>The per level hit.</value>
        public int perLevelHit
        {
            get
            {
                // Hit growth per level. int.Parse accepts a leading sign and surrounding
                // whitespace, so " -3 " reads as -3.
                return int.Parse( m_objData["perLevelHit"].ToString());
            }
        }

		/// <summary>
        /// 每级增加闪避
        /// </summary>
        /// <value>The per level dog.</value>
        public int perLevelDog
        {
            get
            {
                // The column is spelled "perLevelDog" in the table and is read under that exact
                // key.
                return int.Parse( m_objData["perLevelDog"].ToString());
            }
        }

		/// <summary>
        /// 每级增加暴击
        /// </summary>
        /// <value>The per level cri.</value>
        public int perLevelCri
        {
            get
            {
                // Crit growth per level. This is an integer column with no scaling applied here.
                return int.Parse( m_objData["perLevelCri"].ToString());
            }
        }

		/// <summary>
        /// 每级增加体格
        /// </summary>
        /// <value>The per level tgs.</value>
        public int perLevelTgs
        {
            get
            {
                // The column is spelled "perLevelTgs" and is read under that exact key.
                return int.Parse( m_objData["perLevelTgs"].ToString());
            }
        }

		/// <summary>
        /// 基础攻击速度
        /// </summary>
        /// <value>The base fight speed.</value>
        public int baseFightSpeed
        {
            get
            {
                // This is a base value, not a per-level increment, though it sits in the same row
                // as the growth values.
                return int.Parse( m_objData["baseFightSpeed"].ToString());
            }
        }

		/// <summary>
        /// 每级增加会心伤害
        /// </summary>
        /// <value>The per level cri harm.</value>
        public int perLevelCriHarm
        {
            get
            {
                // Crit-damage growth per level. The same exceptions apply on a blank or
                // non-numeric cell.
                return int.Parse( m_objData["perLevelCriHarm"].ToString());
            }
        }
    }
}
