/*
 * Presents one row of the arena reward table as int properties, each looked up in m_objData by its
 * exact column name and parsed with int.Parse on every access. int.Parse accepts surrounding
 * spaces and a sign, so " -3 " reads as -3, but text beyond the int range raises
 * OverflowException.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 竞技场奖励
    /// </summary>
    [System.Serializable]
    public class CArenaAwardVO : ObjectVO
    {
        public CArenaAwardVO() : base()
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
        /// 榜单类型
        /// </summary>
        public int arenaType
        {
            get
            {
                return int.Parse(m_objData["arenaType"].ToString());
            }
        }
        /// <summary>
        /// 排名下限
        /// </summary>
        public int rankingLow
        {
            get
            {
                // rankingLow and rankingMax form a rank band only by convention; the class neither
                // swaps nor checks them.
                return int.Parse(m_objData["rankingLow"].ToString());
            }
        }
        /// <summary>
        /// 排名上限
        /// </summary>
        public int rankingMax
        {
            get
            {
                return int.Parse(m_objData["rankingMax"].ToString());
            }
        }
        /// <summary>
        /// 金币
        /// </summary>
        public int money
        {
            get
            {
                // money and gold read different columns, "money" and "gold", so the two currencies
                // never share a value.
                return int.Parse(m_objData["money"].ToString());
            }
        }
        /// <summary>
        /// 天珠
        /// </summary>
        public int gold
        {
            get
            {
                return int.Parse(m_objData["gold"].ToString());
            }
        }
        /// <summary>
        /// 竞技场点数
        /// </summary>
        public int athleticPoint
        {
            get
            {
                return int.Parse(m_objData["athleticPoint"].ToString());
            }
        }
        /// <summary>
        /// 物品
        /// </summary>
        public int itemTempletId
        {
            get
            {
                // The item reward is spread over itemTempletId, itemQuailty and itemCounts; a
                // caller wanting the whole item reads all three.
                return int.Parse(m_objData["itemTempletId"].ToString());
            }
        }
        /// <summary>
        /// 物品1品质
        /// </summary>
        public int itemQuailty
        {
            get
            {
                return int.Parse(m_objData["itemQuailty"].ToString());
            }
        }
        /// <summary>
        /// 物品1数量
        /// </summary>
        public int itemCounts
        {
            get
            {
                return int.Parse(m_objData["itemCounts"].ToString());
            }
        }
        /// <summary>
        /// 最高奖励名次
        /// </summary>
        public int rankingBestGold
        {
            get
            {
                // rankingBestGold is a column of its own, read independently of the rank band and
                // parsed the same way.
                return int.Parse(m_objData["rankingBestGold"].ToString());
            }
        }
    }
}
