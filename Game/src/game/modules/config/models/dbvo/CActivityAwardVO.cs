/*
 * Wraps one row of the arena gift table as typed read-only properties over the base record data
 * m_objData. Each getter looks up its column by exact key on every read and parses it with
 * int.Parse. Nothing is cached, so an absent column or non-integer text throws when the property
 * is read, not when the row is loaded.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 竞技场礼物
    /// </summary>
    [System.Serializable]
    public class CActivityAwardVO : ObjectVO
    {
        public CActivityAwardVO() : base()
        {
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int id
        {
            get
            {
                // The id comes from the row's own "id" column, which is separate from the
                // dictionary key DBModel assigns, so the two are not checked to agree.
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
        /// 本场礼物排名
        /// </summary>
        public int rank
        {
            get
            {
                return int.Parse(m_objData["rank"].ToString());
            }
        }
        /// <summary>
        /// 榜单排名1
        /// </summary>
        public int rankingLow
        {
            get
            {
                // rankingLow and rankingMax are read independently; nothing here orders them, so
                // any range check is left to the caller.
                return int.Parse(m_objData["rankingLow"].ToString());
            }
        }
        /// <summary>
        /// 榜单排名2
        /// </summary>
        public int rankingMax
        {
            get
            {
                return int.Parse(m_objData["rankingMax"].ToString());
            }
        }
        /// <summary>
        /// 铜币
        /// </summary>
        public int money
        {
            get
            {
                return int.Parse(m_objData["money"].ToString());
            }
        }
        /// <summary>
        /// 金币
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
        /// 物品1模板ID
        /// </summary>
        public int itemTempletId
        {
            get
            {
                // The item template id, quality and count are three separate columns parsed one by
                // one; a row lacking any one of them throws only when that property is read.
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
    }
}
