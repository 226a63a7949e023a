/*
 * Reads one event row within an event group: group id, event type, three integer parameters and an
 * odds value, each parsed from m_objData with int.Parse every time it is read. Rows sharing a
 * groupId are not collected here; grouping is the caller's job.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 事件内容
    /// </summary>
    [System.Serializable]
    public class CEventGroupVO : ObjectVO
    {
        public CEventGroupVO() : base()
        {
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 事件组编号
        /// </summary>
        public int groupId
        {
            get
            {
                return int.Parse(m_objData["groupId"].ToString());
            }
        }
        /// <summary>
        /// 事件类型
        /// </summary>
        public int eventType
        {
            get
            {
                return int.Parse(m_objData["eventType"].ToString());
            }
        }
        /// <summary>
        /// 主参数
        /// </summary>
        public int mainValue
        {
            get
            {
                // mainValue, subValue and thirdValue are three independent integer parameters;
                // this class does not interpret them against eventType.
                return int.Parse(m_objData["mainValue"].ToString());
            }
        }
        /// <summary>
        /// 次参数
        /// </summary>
        public int subValue
        {
            get
            {
                return int.Parse(m_objData["subValue"].ToString());
            }
        }
        /// <summary>
        /// 第3参数
        /// </summary>
        public int thirdValue
        {
            get
            {
                return int.Parse(m_objData["thirdValue"].ToString());
            }
        }
        /// <summary>
        /// 概率
        /// </summary>
        public int odds
        {
            get
            {
                // odds is returned as stored; summing or normalising odds across a group happens
                // outside this class.
                return int.Parse(m_objData["odds"].ToString());
            }
        }
    }
}
