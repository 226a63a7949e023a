/*
 * Reads one refresh row: the stage it belongs to, a minimum entry level, its refresh group, and
 * the next group id. All four are integers parsed from m_objData each time they are read.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CQiangHunVO : ObjectVO
    {
        public CQiangHunVO() :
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
        /// 所属魔尊
        /// </summary>
		public int stage
		{
			get{return int.Parse(m_objData["stage"].ToString());}
		}
		/// <summary>
        /// 进入最低等级
        /// </summary>
		public int minLevel
		{
			get{return int.Parse(m_objData["minLevel"].ToString());}
		}
		/// <summary>
        /// 刷新组ID
        /// </summary>
		public int groupId
		{
			get{return int.Parse(m_objData["groupId"].ToString());}
		}
		/// <summary>
        /// 下一个刷新组ID
        /// </summary>
		public int nextGroup
		{
			// nextGroup is only an id. Following the chain from groupId to nextGroup is left to
			// the caller, and nothing here detects a group that points back to itself.
			get{return int.Parse(m_objData["nextGroup"].ToString());}
		}
    }
}
