/*
 * Exposes one row of the battle-time parameter table, each column parsed from m_objData with
 * int.Parse on every read. The class holds no formula: callers combine baseRounds, baseTime and
 * the limits themselves.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 战斗时间计算参数
    /// </summary>
    [System.Serializable]
    public class CBattleTimeVO : ObjectVO
    {
        public CBattleTimeVO() : base()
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
        /// 基准回合数
        /// </summary>
        public int baseRounds
        {
            get
            {
                return int.Parse(m_objData["baseRounds"].ToString());
            }
        }
        /// <summary>
        /// 战斗基准时间
        /// </summary>
        public int baseTime
        {
            get
            {
                return int.Parse(m_objData["baseTime"].ToString());
            }
        }
        /// <summary>
        /// 最小时间
        /// </summary>
        public int miniTime
        {
            get
            {
                // miniTime and maxTime are independent reads, so a caller clamping a time between
                // them must decide what to do if a row has them reversed.
                return int.Parse(m_objData["miniTime"].ToString());
            }
        }
        /// <summary>
        /// 最大时间
        /// </summary>
        public int maxTime
        {
            get
            {
                return int.Parse(m_objData["maxTime"].ToString());
            }
        }
        /// <summary>
        /// 怪物死亡时间
        /// </summary>
        public int addByDead
        {
            get
            {
                // addByDead is parsed like the rest; a cell of "-2" yields -2.
                return int.Parse(m_objData["addByDead"].ToString());
            }
        }
    }
}
