/*
 * Has the same two-column shape as CPetShopRandomVO, an id and a pet shop number. Each is parsed
 * from its m_objData column with int.Parse on every access.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetShopWeekRandomVO : ObjectVO
    {
        public CPetShopWeekRandomVO() :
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
        /// 幻兽商店的编号0.1.2.3.4.5.
        /// </summary>
		public int petId
		{
			get{return int.Parse(m_objData["petId"].ToString());}
		}
    }
}
