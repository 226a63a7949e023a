namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One stage row in the ShenHun progression. Each row names its own level floor and group, and
    /// the ones for the next stage.
    /// </summary>
    [global::System.Serializable]
    public class CShenHunVO : global::game.common.vo.ObjectVO
    {
        
        public CShenHunVO()
            : base()
        {
        }
        /// <summary>
        /// 神魂主键
        /// </summary>
        /// <value>The identifier.</value>
        public int id
        {
            get
            {
                // Primary key of the ShenHun row.
                return int.Parse( m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 阶段
        /// </summary>
        /// <value>The stage.</value>
        public int stage
        {
            get
            {
                // Stage number, read as an integer.
                return int.Parse( m_objData["stage"].ToString());
            }
        }
        /// <summary>
        /// 升级最低等级
        /// </summary>
        /// <value>The minimum level.</value>
        public int minLevel
        {
            get
            {
                // Minimum level required at this stage.
                return int.Parse( m_objData["minLevel"].ToString());
            }
        }
        /// <summary>
        /// 下阶升级最低等级
        /// </summary>
        /// <value>The next minimum level.</value>
        public int nextMinLevel
        {
            get
            {
                // Minimum level of the next stage. This value is not checked against minLevel
                // here.
                return int.Parse( m_objData["nextMinLevel"].ToString());
            }
        }
        /// <summary>
        /// 装备id
        /// </summary>
        /// <value>The group identifier.</value>
        public int groupId
        {
            get
            {
                // Equipment group id for this stage.
                return int.Parse( m_objData["groupId"].ToString());
            }
        }
        /// <summary>
        /// 下阶装备id
        /// </summary>
        /// <value>The next group.</value>
        public int nextGroup
        {
            get
            {
                // Group id of the next stage. Following nextGroup from row to row walks the chain,
                // and the table must end that chain.
                return int.Parse( m_objData["nextGroup"].ToString());
            }
        }
    }
}
