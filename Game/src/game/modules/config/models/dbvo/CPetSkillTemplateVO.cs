/*
 * Maps a pet skill template row. The id, profession and activation level are integers parsed on
 * each read, while the name, icon and description are returned as the stored text.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetSkillTemplateVO : ObjectVO
    {
        public CPetSkillTemplateVO() :
            base()
        {
        }
		
		/// <summary>
        /// ＩＤ
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 名称
        /// </summary>
		public string name
		{
			get{return m_objData["name"].ToString();}
		}
		/// <summary>
        /// 职业
        /// </summary>
		public int profession
		{
			get{return int.Parse(m_objData["profession"].ToString());}
		}
		/// <summary>
        /// 需要激活的幻灵等级
        /// </summary>
		public int activeLevel
		{
			// activeLevel is only read here; this class makes no comparison with a pet's level.
			get{return int.Parse(m_objData["activeLevel"].ToString());}
		}
		/// <summary>
        /// /图标
        /// </summary>
		public string icon
		{
			// icon is the raw text from the row, with no path or extension added.
			get{return m_objData["icon"].ToString();}
		}
		/// <summary>
        /// Des
        /// </summary>
		public string des
		{
			get{return m_objData["des"].ToString();}
		}
    }
}
