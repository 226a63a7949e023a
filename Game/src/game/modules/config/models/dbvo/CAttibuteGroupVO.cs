/*
 * Gives typed access to one row of the attribute table. Every getter reparses its column from
 * m_objData, so each read costs a lookup and a parse, and a bad cell fails only when touched.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 属性
    /// </summary>
    [System.Serializable]
    public class CAttibuteGroupVO : ObjectVO
    {
        public CAttibuteGroupVO() : base()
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
        /// 属性组编号
        /// </summary>
        public int groupId
        {
            get
            {
                return int.Parse(m_objData["groupId"].ToString());
            }
        }
        /// <summary>
        /// 属性类型
        /// </summary>
        public int attributeType
        {
            get
            {
                return int.Parse(m_objData["attributeType"].ToString());
            }
        }
        /// <summary>
        /// 属性值
        /// </summary>
        public int attributeValue
        {
            get
            {
                return int.Parse(m_objData["attributeValue"].ToString());
            }
        }
        /// <summary>
        /// 属性值上限
        /// </summary>
        public int attributeValueMax
        {
            get
            {
                // attributeValue and attributeValueMax are separate columns, so a pair like 10 and
                // 25 comes back as 10 and 25 with no check that one exceeds the other.
                return int.Parse(m_objData["attributeValueMax"].ToString());
            }
        }
        /// <summary>
        /// 附加属性概率
        /// </summary>
        public int odds
        {
            get
            {
                // odds is parsed as a whole number; its scale is not fixed here.
                return int.Parse(m_objData["odds"].ToString());
            }
        }
    }
}
