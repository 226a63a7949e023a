/*
 * Reads one row of the refining cost table from m_objData, parsing each cost column with int.Parse
 * whenever the property is read. The class only returns the stored numbers; how a base price and a
 * quality percentage combine into a final cost is not computed here.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 洗练消耗
    /// </summary>
    [System.Serializable]
    public class CBaptizeExpendVO : ObjectVO
    {
        public CBaptizeExpendVO() : base()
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
        /// 消耗铜币基础价格
        /// </summary>
        public int expendMoneyBase
        {
            get
            {
                return int.Parse(m_objData["expendMoneyBase"].ToString());
            }
        }
        /// <summary>
        /// 消耗铜币品质百分比
        /// </summary>
        public int quailtyMoneyBase
        {
            get
            {
                // quailtyMoneyBase is returned as the raw integer, so a stored 150 comes back as
                // 150, not 1.5.
                return int.Parse(m_objData["quailtyMoneyBase"].ToString());
            }
        }
        /// <summary>
        /// 消耗金币基础价格
        /// </summary>
        public int expendGoldBase
        {
            get
            {
                return int.Parse(m_objData["expendGoldBase"].ToString());
            }
        }
        /// <summary>
        /// 消耗金币品质百分比
        /// </summary>
        public int quailtyGoldBase
        {
            get
            {
                return int.Parse(m_objData["quailtyGoldBase"].ToString());
            }
        }
        /// <summary>
        /// 锁定属性消耗金币基础价格
        /// </summary>
        public int lockAttBaseGold
        {
            get
            {
                // lockAttBaseGold and lockAttBaseGoldAdd are read as two independent integers; any
                // per-lock accumulation is left to the caller.
                return int.Parse(m_objData["lockAttBaseGold"].ToString());
            }
        }
        /// <summary>
        /// 锁定属性消耗金币追加价格
        /// </summary>
        public int lockAttBaseGoldAdd
        {
            get
            {
                return int.Parse(m_objData["lockAttBaseGoldAdd"].ToString());
            }
        }

        /// <summary>
        /// 洗练消耗物品1类型
        /// </summary>
        public int expendItemId
        {
            get
            {
                return int.Parse(m_objData["expendItemId"].ToString());
            }
        }

        /// <summary>
        /// 洗练消耗物品1数量
        /// </summary>
        public int expendItemPrice
        {
            get
            {
                // expendItemPrice pairs with expendItemId only by position in the row; each is
                // parsed on its own, so one can fail while the other succeeds.
                return int.Parse(m_objData["expendItemPrice"].ToString());
            }
        }
    }
}
