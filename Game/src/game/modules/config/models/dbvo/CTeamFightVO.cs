namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One team battle stage: group, level, attempt cap, reward text and icons.
    /// </summary>
    [global::System.Serializable]
    public class CTeamFightVO : global::game.common.vo.ObjectVO
    {
        
        public CTeamFightVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 队组
        /// </summary>
        /// <value>The party group.</value>
        public int partyGroup
        {
            get
            {
                // Party group id.
                return int.Parse( m_objData["partyGroup"].ToString());
            }
        }

		/// <summary>
        /// 关卡等级
        /// </summary>
        /// <value>The fight level.</value>
        public int fightLevel
        {
            get
            {
                // Stage level.
                return int.Parse( m_objData["fightLevel"].ToString());
            }
        }

		/// <summary>
        /// 关卡最大次数
        /// </summary>
        /// <value>The fight max times.</value>
        public int fightMaxTimes
        {
            get
            {
                // Maximum attempts for the stage.
                return int.Parse( m_objData["fightMaxTimes"].ToString());
            }
        }

		/// <summary>
        /// 名字
        /// </summary>
        /// <value>The name.</value>
        public string name
        {
            get
            {
                // The name is passed through unchanged.
                return m_objData["name"].ToString();
            }
        }

		/// <summary>
        /// 奖励
        /// </summary>
        /// <value>The reward.</value>
        public string reward
        {
            get
            {
                // The reward is stored as unparsed text, so its format is left to the caller.
                return m_objData["reward"].ToString();
            }
        }

		/// <summary>
        /// 关卡ID
        /// </summary>
        /// <value>The stage I d.</value>
        public int stageID
        {
            get
            {
                // Stage id, distinct from the row id.
                return int.Parse( m_objData["stageID"].ToString());
            }
        }

		/// <summary>
        /// icon
        /// </summary>
        /// <value>The icon.</value>
        public string icon
        {
            get
            {
                // Icon name.
                return m_objData["icon"].ToString();
            }
        }

		/// <summary>
        /// mapIcon
        /// </summary>
        /// <value>The map icon.</value>
        public string mapIcon
        {
            get
            {
                // Map icon name.
                return m_objData["mapIcon"].ToString();
            }
        }
    }
}
