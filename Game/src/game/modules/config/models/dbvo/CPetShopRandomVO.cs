/*
 * Reads a row of an id and a pet shop number, both parsed with int.Parse from m_objData each time
 * they are read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    public class CPetShopRandomVO : ObjectVO
    {
        public CPetShopRandomVO() :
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
