/*
 * Returns one row of name parts: a family name and a given name as raw text, plus an integer id.
 * This class does not join the two parts into a full name.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CRandomNameVO : ObjectVO
    {
        public CRandomNameVO() :
            base()
        {
        }
		
		/// <summary>
        /// ID
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 姓氏
        /// </summary>
		public string familyName
		{
			get{return m_objData["familyName"].ToString();}
		}
		/// <summary>
        /// 名字
        /// </summary>
		public string name
		{
			get{return m_objData["name"].ToString();}
		}
    }
}
