/*
 * Holds one row of energy parameters: energy costs for single and ten-times draws and two drop
 * group ids. Each value is parsed from m_objData with int.Parse on every read, so a bad cell
 * throws only when its property is accessed.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 体力系统参数
    /// </summary>
    [System.Serializable]
    public class CEnergySystemVO : ObjectVO
    {
        public CEnergySystemVO() : base()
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
        /// 消耗体力_抽卡1次
        /// </summary>
        public int oneTimeEnergy
        {
            get
            {
                return int.Parse(m_objData["oneTimeEnergy"].ToString());
            }
        }
        /// <summary>
        /// 消耗体力_抽卡10次
        /// </summary>
        public int tenTimeEnergy
        {
            get
            {
                // tenTimeEnergy is its own column, not derived from oneTimeEnergy, so a stored 90
                // stays 90 even when oneTimeEnergy is 10.
                return int.Parse(m_objData["tenTimeEnergy"].ToString());
            }
        }
        /// <summary>
        /// 掉落组-普通-5星
        /// </summary>
        public int normalDropGroup
        {
            get
            {
                return int.Parse(m_objData["normalDropGroup"].ToString());
            }
        }
        /// <summary>
        /// 掉落组-特殊-5星
        /// </summary>
        public int specialDropGroup
        {
            get
            {
                return int.Parse(m_objData["specialDropGroup"].ToString());
            }
        }
    }
}
