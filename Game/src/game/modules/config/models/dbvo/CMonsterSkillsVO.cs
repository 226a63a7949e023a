/*
 * Maps a monster skill row to an id and four skill slots, skill1 to skill4. Each is parsed from
 * its m_objData column with int.Parse on every read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CMonsterSkillsVO : ObjectVO
    {
        public CMonsterSkillsVO() :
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
		/// The slots are read one by one by name, and there is no accessor that takes a slot
		/// number.
		/// </summary>
		public int skill1
		{
			get{return int.Parse(m_objData["skill1"].ToString());}
		}
		public int skill2
		{
			get{return int.Parse(m_objData["skill2"].ToString());}
		}
		public int skill3
		{
			get{return int.Parse(m_objData["skill3"].ToString());}
		}
		public int skill4
		{
			get{return int.Parse(m_objData["skill4"].ToString());}
		}
    }
}
