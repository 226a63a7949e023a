/*
 * Wraps one row of the beast group table with two int properties, id and bossGroup, each parsed
 * from m_objData on every read and throwing if the cell is not an integer.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 神兽幕组
    /// </summary>
    [System.Serializable]
    public class CBeastFamVO : ObjectVO
    {
        public CBeastFamVO() : base()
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
        /// 魔兽分组
        /// </summary>
        public int bossGroup
        {
            get
            {
                return int.Parse(m_objData["bossGroup"].ToString());
            }
        }
    }
}
