/*
 * Reads one row of the beast growth table: type, level and exp, an attribute type with a flag and
 * a min and max value, and a special food item id. Every property is parsed from m_objData with
 * int.Parse on each read, so nothing is cached.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 萌灵
    /// </summary>
    [System.Serializable]
    public class CGodBeastVO : ObjectVO
    {
        public CGodBeastVO() : base()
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
        /// 类型
        /// </summary>
        public int type
        {
            get
            {
                return int.Parse(m_objData["type"].ToString());
            }
        }
        /// <summary>
        /// 等级
        /// </summary>
        public int level
        {
            get
            {
                return int.Parse(m_objData["level"].ToString());
            }
        }
        /// <summary>
        /// 经验值
        /// </summary>
        public int exp
        {
            get
            {
                // exp is returned as stored; whether it is a threshold or a running total is not
                // decided here.
                return int.Parse(m_objData["exp"].ToString());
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
        /// 是否有两个值
        /// </summary>
        public int haveTwoValue
        {
            get
            {
                // haveTwoValue is an int flag; this class returns both attributeMinValue and
                // attributeMaxValue whatever it holds.
                return int.Parse(m_objData["haveTwoValue"].ToString());
            }
        }
        /// <summary>
        /// 属性值
        /// </summary>
        public int attributeMinValue
        {
            get
            {
                return int.Parse(m_objData["attributeMinValue"].ToString());
            }
        }
        /// <summary>
        /// 属性值上限
        /// </summary>
        public int attributeMaxValue
        {
            get
            {
                // attributeMaxValue is read apart from attributeMinValue, so a row storing min 30
                // and max 20 comes back unchanged.
                return int.Parse(m_objData["attributeMaxValue"].ToString());
            }
        }
        /// <summary>
        /// 指定神兽经验id
        /// </summary>
        public int specialEatItemId
        {
            get
            {
                // specialEatItemId is a plain id; this class does not resolve it against
                // CGodBeastItemExpVO rows.
                return int.Parse(m_objData["specialEatItemId"].ToString());
            }
        }
    }
}
