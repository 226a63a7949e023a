/*
 * Wraps one function-effect row: mainType and subType are two separate int columns, effectValue is
 * a single integer parameter, and effectName is returned as stored text. Every int column is
 * reparsed from m_objData on each read.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 功能效果
    /// </summary>
    [System.Serializable]
    public class CEffectVO : ObjectVO
    {
        public CEffectVO() : base()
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
        /// 使用效果type
        /// </summary>
        public int mainType
        {
            get
            {
                return int.Parse(m_objData["mainType"].ToString());
            }
        }
        /// <summary>
        /// 使用效果subtype
        /// </summary>
        public int subType
        {
            get
            {
                return int.Parse(m_objData["subType"].ToString());
            }
        }
        /// <summary>
        /// 参数
        /// </summary>
        public int effectValue
        {
            get
            {
                // effectValue is one integer, so a row carries exactly one numeric parameter.
                return int.Parse(m_objData["effectValue"].ToString());
            }
        }
        /// <summary>
        /// 效果名称
        /// </summary>
        public string effectName
        {
            get
            {
                // effectName skips int.Parse and so never throws FormatException.
                return m_objData["effectName"].ToString();
            }
        }
    }
}
