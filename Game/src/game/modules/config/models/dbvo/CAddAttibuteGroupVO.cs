/*
 * Exposes one row of the attribute point table, with every column looked up in m_objData by its
 * exact key and parsed to an int on each read. A cell holding "12" yields 12, while "1.5" makes
 * int.Parse throw a FormatException.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 属性加点
    /// </summary>
    [System.Serializable]
    public class CAddAttibuteGroupVO : ObjectVO
    {
        public CAddAttibuteGroupVO() : base()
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
        /// 是否有下限值
        /// </summary>
        public int haveTwoValue
        {
            get
            {
                // haveTwoValue is an int rather than a bool, so callers compare it against
                // numbers; this class does not tie the flag to attMinValue or attMaxValue.
                return int.Parse(m_objData["haveTwoValue"].ToString());
            }
        }
        /// <summary>
        /// 属性值
        /// </summary>
        public int attMinValue
        {
            get
            {
                return int.Parse(m_objData["attMinValue"].ToString());
            }
        }
        /// <summary>
        /// 属性值上限
        /// </summary>
        public int attMaxValue
        {
            get
            {
                // attMaxValue is read independently of attMinValue, so a row whose bound is below
                // the value is returned as it stands.
                return int.Parse(m_objData["attMaxValue"].ToString());
            }
        }
        /// <summary>
        /// 附加属性个数
        /// </summary>
        public int orNumber
        {
            get
            {
                return int.Parse(m_objData["orNumber"].ToString());
            }
        }
    }
}
