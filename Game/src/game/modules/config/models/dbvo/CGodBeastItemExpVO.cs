/*
 * Holds one row giving experience for a godBeastType: id, type and exp, each parsed from m_objData
 * with int.Parse on every read. No lookup by godBeastType is provided here.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 萌灵吃神兽道具经验
    /// </summary>
    [System.Serializable]
    public class CGodBeastItemExpVO : ObjectVO
    {
        public CGodBeastItemExpVO() : base()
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
        /// 萌灵类型
        /// </summary>
        public int godBeastType
        {
            get
            {
                return int.Parse(m_objData["godBeastType"].ToString());
            }
        }
        /// <summary>
        /// 经验值
        /// </summary>
        public int exp
        {
            get
            {
                return int.Parse(m_objData["exp"].ToString());
            }
        }
    }
}
