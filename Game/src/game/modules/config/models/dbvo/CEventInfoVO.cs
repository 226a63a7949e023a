/*
 * Maps one event info row to two ints, id and eventGroupId, each parsed from m_objData on every
 * read; the group id is returned as a number and no group rows are fetched here.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 事件信息
    /// </summary>
    [System.Serializable]
    public class CEventInfoVO : ObjectVO
    {
        public CEventInfoVO() : base()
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
        public int eventGroupId
        {
            get
            {
                return int.Parse(m_objData["eventGroupId"].ToString());
            }
        }
    }
}
