/*
 * Exposes one chapter row: id and openLevel are parsed as ints on every read, while name, res and
 * icon are returned as the stored text.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 章节表
    /// </summary>
    [System.Serializable]
    public class CCampaginVO : ObjectVO
    {
        public CCampaginVO() : base()
        {
        }
        /// <summary>
        /// 章节编号
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 章节名称
        /// </summary>
        public string name
        {
            get
            {
                return m_objData["name"].ToString();
            }
        }
        /// <summary>
        /// 开放章节等级
        /// </summary>
        public int openLevel
        {
            get
            {
                // openLevel is returned as stored; comparing it with a player level happens
                // outside this class.
                return int.Parse(m_objData["openLevel"].ToString());
            }
        }
        /// <summary>
        /// 图片资源
        /// </summary>
        public string res
        {
            get
            {
                // res and icon are kept as raw strings, so no resource is loaded or checked when
                // they are read.
                return m_objData["res"].ToString();
            }
        }
        /// <summary>
        /// 图标资源
        /// </summary>
        public string icon
        {
            get
            {
                return m_objData["icon"].ToString();
            }
        }
    }
}
