namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One targeting rule: which side, which sort, and how many targets to take.
    /// </summary>
    [global::System.Serializable]
    public class CSkillTargetVO : global::game.common.vo.ObjectVO
    {
        
        public CSkillTargetVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Targeting row key.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 1、我方，2、敌方，3、两边，4、自己
        /// </summary>
        /// <value>The type of the target camp.</value>
        public int targetCamp
        {
            get
            {
                // Parsed as an integer camp code, one of the four listed above.
                return int.Parse( m_objData["targetCamp"].ToString());
            }
        }

		/// <summary>
        /// role 为角色，默认为寿命值排序。pet为宠物。role_pet为宠物本身也会加入排序值
        /// </summary>
        /// <value>The type of the main.</value>
        public string mainType
        {
            get
            {
                // The column holds a text keyword such as role, pet or role_pet.
                return m_objData["mainType"].ToString();
            }
        }

		/// <summary>
        /// 筛选目标条件;
        /// men为男性优先 ， women为女性优先 ,  成为取反触发 如 !men  为优先女性 physics_atk 按物攻排序。。。。不填为不排序
        /// </summary>
        /// <value>The type of the sub.</value>
        public string subType
        {
            get
            {
                // The column holds a text filter such as men or !men; empty means no sorting.
                return m_objData["subType"].ToString();
            }
        }

		/// <summary>
        /// 取前几位置的目标
        /// </summary>
        /// <value>The target number.</value>
        public int targetNum
        {
            get
            {
                // Count of targets taken from the front of the sorted list.
                return int.Parse( m_objData["targetNum"].ToString());
            }
        }
    }
}
