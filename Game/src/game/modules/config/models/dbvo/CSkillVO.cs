namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One skill definition row: names, level bounds, and visual effect names, offsets and sizes.
    /// </summary>
    [global::System.Serializable]
    public class CSkillVO : global::game.common.vo.ObjectVO
    {
        
        public CSkillVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Skill id.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 技能类型
        /// </summary>
        /// <value>The type of the skill.</value>
        public int skillType
        {
            get
            {
                // Skill type code.
                return int.Parse( m_objData["skillType"].ToString());
            }
        }

		/// <summary>
        /// 是否是普通技能
        /// </summary>
        /// <value>The is normal.</value>
        public int isNormal
        {
            get
            {
                // Normal-skill flag, stored as an integer rather than a bool.
                return int.Parse( m_objData["isNormal"].ToString());
            }
        }

		/// <summary>
        /// 技能动作类型: 目标技能类型技能动作类型1.战术技能2.战斗师技能3.老中青技能,以下类型为处理类型 当然也可以不使用如3，如果不使用和前面的类型使用一个动作可以不必单独做以下几个类型
        /// 4.护盾技能5.增加类技能这2类为设置类型可使用火球类型的二阶段动作，技能到达的是自己身上
        /// 6.飞入后回返类型7.冲击技能8.猛追技能9.异站终止向技能10.下落技能11.上升技能12.嘲讽技能
        /// </summary>
        /// <value>The type of the skill action.</value>
        public int skillActionType
        {
            get
            {
                // Action type code, one of the codes listed above.
                return int.Parse( m_objData["skillActionType"].ToString());
            }
        }

		/// <summary>
        /// 角色职业
        /// </summary>
        /// <value>The skill profession.</value>
        public int skillProfession
        {
            get
            {
                // Profession code, compared against CRoleVO.profession.
                return int.Parse( m_objData["skillProfession"].ToString());
            }
        }

		/// <summary>
        /// 技能名称
        /// </summary>
        /// <value>The name of the skill.</value>
        public string skillName
        {
            get
            {
                // The skill name is passed through unchanged.
                return m_objData["skillName"].ToString();
            }
        }

		/// <summary>
        /// 模式匹配 注意如果使用${6,true}类型需要在传递参数时使用split（",2" 匹配是数据的true）
        /// </summary>
        /// <value>The description.</value>
        public string description
        {
            get
            {
                // Template text is returned raw. Any placeholder substitution is left to the
                // caller.
                return m_objData["description"].ToString();
            }
        }

		/// <summary>
        /// 默认描述信息，${} 类型禁用
        /// </summary>
        /// <value>The description_def.</value>
        public string description_def
        {
            get
            {
                // Fallback text for the same skill.
                return m_objData["description_def"].ToString();
            }
        }

		/// <summary>
        /// 技能激活等级
        /// </summary>
        /// <value>The skill active level.</value>
        public int skillActiveLevel
        {
            get
            {
                // Level at which the skill activates.
                return int.Parse( m_objData["skillActiveLevel"].ToString());
            }
        }

		/// <summary>
        /// 技能最低等级
        /// </summary>
        /// <value>The skill minimum level identifier.</value>
        public int skillMinLevelId
        {
            get
            {
                // Lowest level id for the skill. It is not checked against the max.
                return int.Parse( m_objData["skillMinLevelId"].ToString());
            }
        }

		/// <summary>
        /// 技能最高等级
        /// </summary>
        /// <value>The skill max level identifier.</value>
        public int skillMaxLevelId
        {
            get
            {
                // Highest level id for the skill.
                return int.Parse( m_objData["skillMaxLevelId"].ToString());
            }
        }

		/// <summary>
        /// 特效集合名称
        /// </summary>
        /// <value>The name of the skill pack.</value>
        public string skillPackName
        {
            get
            {
                // Effect pack name.
                return m_objData["skillPackName"].ToString();
            }
        }

		/// <summary>
        /// 技能Icon名称
        /// </summary>
        /// <value>The name of the skill icon.</value>
        public string skillIconName
        {
            get
            {
                // Icon name.
                return m_objData["skillIconName"].ToString();
            }
        }

		/// <summary>
        /// 特效组集合里动画Sprite组名称一致
        /// </summary>
        /// <value>The name of the skill effects.</value>
        public string skillEffectsName
        {
            get
            {
                // Animation sprite group name. It must match the names inside the pack.
                return m_objData["skillEffectsName"].ToString();
            }
        }

		/// <summary>
        /// 播放速率
        /// </summary>
        /// <value>The skill effects FPS.</value>
        public int skillEffectsFPS
        {
            get
            {
                // Playback rate as a whole number.
                return int.Parse( m_objData["skillEffectsFPS"].ToString());
            }
        }

		/// <summary>
        /// 特效类型，目前定为3中，可自行扩充(details：1,全屏特效在技能对象的位置 2,技能特效到技能对象身上(比如治愈术) 3,从自己飞到技能对象紧接着命中特效(比如普通远程)结束类型待扩充)
        /// </summary>
        /// <value>The type of the skill effects.</value>
        public int skillEffectsType
        {
            get
            {
                // Effect type code, such as 1, 2 or 3 as listed above.
                return int.Parse( m_objData["skillEffectsType"].ToString());
            }
        }

		/// <summary>
        /// 技能特效命中的位置(3，新版本)
        /// </summary>
        /// <value>The skill effects position.</value>
        public int skillEffectsPosition
        {
            get
            {
                // Hit position code.
                return int.Parse( m_objData["skillEffectsPosition"].ToString());
            }
        }

		/// <summary>
        /// 起始特效名称
        /// </summary>
        /// <value>The skill effects start.</value>
        public string skillEffectsStart
        {
            get
            {
                // Start effect name.
                return m_objData["skillEffectsStart"].ToString();
            }
        }

		/// <summary>
        /// 飞行特效名称
        /// </summary>
        /// <value>The skill effects fly.</value>
        public string skillEffectsFly
        {
            get
            {
                // Fly effect name.
                return m_objData["skillEffectsFly"].ToString();
            }
        }

		/// <summary>
        /// 命中特效名称
        /// </summary>
        /// <value>The skill effects hit.</value>
        public string skillEffectsHit
        {
            get
            {
                // Hit effect name.
                return m_objData["skillEffectsHit"].ToString();
            }
        }

		/// <summary>
        /// 对象和起始特效坐标差值
        /// </summary>
        /// <value>The start effect offset.</value>
        public string startEffectOffset
        {
            get
            {
                // The offset is returned as unparsed text. The caller splits it into coordinates.
                return m_objData["startEffectOffset"].ToString();
            }
        }

		/// <summary>
        /// 飞行特效飞行起点和目标的坐标差
        /// </summary>
        /// <value>The fly effect offset.</value>
        public string flyEffectOffset
        {
            get
            {
                // Fly offset as raw text.
                return m_objData["flyEffectOffset"].ToString();
            }
        }

		/// <summary>
        /// 命中特效和怪物对象差值
        /// </summary>
        /// <value>The hit effect offset.</value>
        public string hitEffectOffset
        {
            get
            {
                // Hit offset as raw text.
                return m_objData["hitEffectOffset"].ToString();
            }
        }

		/// <summary>
        /// 起始特效播放尺寸从placeholder对象上获得
        /// </summary>
        /// <value>The size of the start effect.</value>
        public string startEffectSize
        {
            get
            {
                // Size as raw text.
                return m_objData["startEffectSize"].ToString();
            }
        }

		/// <summary>
        /// 飞行特效播放尺寸
        /// </summary>
        /// <value>The size of the fly effect.</value>
        public string flyEffectSize
        {
            get
            {
                // Fly size as raw text.
                return m_objData["flyEffectSize"].ToString();
            }
        }

		/// <summary>
        /// 命中特效播放尺寸
        /// </summary>
        /// <value>The size of the hit effect.</value>
        public string hitEffectSize
        {
            get
            {
                // Hit size as raw text.
                return m_objData["hitEffectSize"].ToString();
            }
        }

		/// <summary>
        /// 不同目标的伤害延迟，导致伤害分批出现
        /// </summary>
        /// <value>The next phase delay.</value>
        public int nextPhaseDelay
        {
            get
            {
                // Delay between target batches, as an integer. The unit is set by the caller.
                return int.Parse( m_objData["nextPhaseDelay"].ToString());
            }
        }

		/// <summary>
        /// 命中位置，目前默认为头顶
        /// </summary>
        /// <value>The skill hit effects position.</value>
        public int skillHitEffectsPosition
        {
            get
            {
                // Hit effect position code.
                return int.Parse( m_objData["skillHitEffectsPosition"].ToString());
            }
        }

		/// <summary>
        /// 轮询命中演示时对目标说的文字
        /// </summary>
        /// <value>The hit desc.</value>
        public string hitDesc
        {
            get
            {
                // The text is passed through unchanged.
                return m_objData["hitDesc"].ToString();
            }
        }
    }
}
