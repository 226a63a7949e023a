using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Up to ten skill slots; skillNum tells how many are meant to be used.
    /// </summary>
    [System.Serializable]
    public class CRoleSkillsVO : ObjectVO
    {
        public CRoleSkillsVO() :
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
        /// 技能个数
        /// </summary>
		public int skillNum
		{
			// Every slot column must still exist, because each getter parses its own cell whatever
			// skillNum says.
			get{return int.Parse(m_objData["skillNum"].ToString());}
		}
		/// <summary>
        /// skill1
        /// </summary>
		public int skill1
		{
			get{return int.Parse(m_objData["skill1"].ToString());}
		}
		/// <summary>
        /// skill2
        /// </summary>
		public int skill2
		{
			get{return int.Parse(m_objData["skill2"].ToString());}
		}
		/// <summary>
        /// skill3
        /// </summary>
		public int skill3
		{
			get{return int.Parse(m_objData["skill3"].ToString());}
		}
		/// <summary>
        /// skill4
        /// </summary>
		public int skill4
		{
			get{return int.Parse(m_objData["skill4"].ToString());}
		}
		/// <summary>
        /// skill5
        /// </summary>
		public int skill5
		{
			get{return int.Parse(m_objData["skill5"].ToString());}
		}
		/// <summary>
        /// skill6
        /// </summary>
		public int skill6
		{
			get{return int.Parse(m_objData["skill6"].ToString());}
		}
		/// <summary>
        /// skill7
        /// </summary>
		public int skill7
		{
			get{return int.Parse(m_objData["skill7"].ToString());}
		}
		/// <summary>
        /// skill8
        /// </summary>
		public int skill8
		{
			get{return int.Parse(m_objData["skill8"].ToString());}
		}
		/// <summary>
        /// skill9
        /// </summary>
		public int skill9
		{
			get{return int.Parse(m_objData["skill9"].ToString());}
		}
		/// <summary>
        /// skill10
        /// </summary>
		public int skill10
		{
			get{return int.Parse(m_objData["skill10"].ToString());}
		}
    }
}
