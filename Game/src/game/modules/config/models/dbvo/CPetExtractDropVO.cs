/*
 * Reads one drop-selection row: the extract group and drop group it belongs to, a threshold on
 * extract count, the type of that count, and a priority. Every value is an int parsed from
 * m_objData on each read. The comparison and priority choice that the column comments describe are
 * not carried out in this class.
 */
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CPetExtractDropVO : ObjectVO
    {
        public CPetExtractDropVO() :
            base()
        {
        }
		
		/// <summary>
		/// id has no doc comment but goes through the same ToString and int.Parse path as the other
		/// columns.
		/// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 抽魂掉落组的总表
        /// </summary>
		public int extractGroup
		{
			get{return int.Parse(m_objData["extractGroup"].ToString());}
		}
		/// <summary>
        /// 抽魂掉落组的子表
        /// </summary>
		public int dropGroup
		{
			get{return int.Parse(m_objData["dropGroup"].ToString());}
		}
		/// <summary>
        /// 当前玩家的次数大于他，触发本概率配置
        /// </summary>
		public int extractTimesValue
		{
			get{return int.Parse(m_objData["extractTimesValue"].ToString());}
		}
		/// <summary>
        /// 0代表该总次数  1代表为当日的总次数
        /// </summary>
		public int extractTimesValueType
		{
			get{return int.Parse(m_objData["extractTimesValueType"].ToString());}
		}
		/// <summary>
        /// 优先级 优先级越大包含的次数和当日的次数越多 当同时达到包含的两个限制时 选择优先级大的
        /// </summary>
		public int priority
		{
			get{return int.Parse(m_objData["priority"].ToString());}
		}
    }
}
