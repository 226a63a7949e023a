/*
 * Reads a level row of an id and the exp value for that row. Both are parsed with int.Parse from
 * m_objData on every access, with no caching.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CRoleUpgradeExpVO : ObjectVO
    {
        public CRoleUpgradeExpVO() :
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
        /// 升级经验
        /// </summary>
		public int exp
		{
			get{return int.Parse(m_objData["exp"].ToString());}
		}
    }
}
