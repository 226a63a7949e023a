/*
 * Describes one equipment wish row with four numbered attempts, each with a copper cost, a reset
 * cost, and minimum and maximum increase percentages, plus an item for the fourth attempt and its
 * reset. The attempts are flat properties rather than an array, so code indexing by attempt number
 * must map 1 to 4 onto the matching names. Every value is parsed from m_objData with int.Parse on
 * each read.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 装备心愿
    /// </summary>
    [System.Serializable]
    public class CEquipWishVO : ObjectVO
    {
        public CEquipWishVO() : base()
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
        /// 第1次铜币
        /// </summary>
        public int wishMoney1
        {
            get
            {
                // wishMoney1 to wishMoney4 are independent columns; nothing here makes later
                // attempts cost more.
                return int.Parse(m_objData["wishMoney1"].ToString());
            }
        }
        /// <summary>
        /// 第2次铜币
        /// </summary>
        public int wishMoney2
        {
            get
            {
                return int.Parse(m_objData["wishMoney2"].ToString());
            }
        }
        /// <summary>
        /// 第3次铜币
        /// </summary>
        public int wishMoney3
        {
            get
            {
                return int.Parse(m_objData["wishMoney3"].ToString());
            }
        }
        /// <summary>
        /// 第4次铜币
        /// </summary>
        public int wishMoney4
        {
            get
            {
                return int.Parse(m_objData["wishMoney4"].ToString());
            }
        }
        /// <summary>
        /// 第4次道具
        /// </summary>
        public int wishItem4
        {
            get
            {
                // Only the fourth attempt has an item column; attempts 1 to 3 have no item
                // property.
                return int.Parse(m_objData["wishItem4"].ToString());
            }
        }
        /// <summary>
        /// 重置第1次铜币
        /// </summary>
        public int wishResetMoney1
        {
            get
            {
                // The reset costs wishResetMoney1 to wishResetMoney4 are separate from the attempt
                // costs, so a reset never reuses a wishMoney value.
                return int.Parse(m_objData["wishResetMoney1"].ToString());
            }
        }
        /// <summary>
        /// 重置第2次铜币
        /// </summary>
        public int wishResetMoney2
        {
            get
            {
                return int.Parse(m_objData["wishResetMoney2"].ToString());
            }
        }
        /// <summary>
        /// 重置第3次铜币
        /// </summary>
        public int wishResetMoney3
        {
            get
            {
                return int.Parse(m_objData["wishResetMoney3"].ToString());
            }
        }
        /// <summary>
        /// 重置第4次铜币
        /// </summary>
        public int wishResetMoney4
        {
            get
            {
                return int.Parse(m_objData["wishResetMoney4"].ToString());
            }
        }
        /// <summary>
        /// 重置第4次道具
        /// </summary>
        public int wishRestItem4
        {
            get
            {
                // The reset item reads the column "wishRestItem4", spelled differently from
                // wishItem4, so table data must use that exact key.
                return int.Parse(m_objData["wishRestItem4"].ToString());
            }
        }
        /// <summary>
        /// 第1次最小增加百分比
        /// </summary>
        public int wishMinValue1
        {
            get
            {
                // Percentages are stored as integers, so a cell of 5 comes back as 5, not 0.05.
                return int.Parse(m_objData["wishMinValue1"].ToString());
            }
        }
        /// <summary>
        /// 第2次最小增加百分比
        /// </summary>
        public int wishMinValue2
        {
            get
            {
                return int.Parse(m_objData["wishMinValue2"].ToString());
            }
        }
        /// <summary>
        /// 第3次最小增加百分比
        /// </summary>
        public int wishMinValue3
        {
            get
            {
                return int.Parse(m_objData["wishMinValue3"].ToString());
            }
        }
        /// <summary>
        /// 第4次最小增加百分比
        /// </summary>
        public int wishMinValue4
        {
            get
            {
                // wishMinValue4 pairs with wishMaxValue4 only by the shared suffix; the class
                // links the two in no other way.
                return int.Parse(m_objData["wishMinValue4"].ToString());
            }
        }
        /// <summary>
        /// 第1次最大增加百分比
        /// </summary>
        public int wishMaxValue1
        {
            get
            {
                // Each max is read apart from its min; a row with wishMinValue1 of 8 and
                // wishMaxValue1 of 5 is returned unchanged.
                return int.Parse(m_objData["wishMaxValue1"].ToString());
            }
        }
        /// <summary>
        /// 第2次最大增加百分比
        /// </summary>
        public int wishMaxValue2
        {
            get
            {
                return int.Parse(m_objData["wishMaxValue2"].ToString());
            }
        }
        /// <summary>
        /// 第3次最大增加百分比
        /// </summary>
        public int wishMaxValue3
        {
            get
            {
                return int.Parse(m_objData["wishMaxValue3"].ToString());
            }
        }
        /// <summary>
        /// 第4次最大增加百分比
        /// </summary>
        public int wishMaxValue4
        {
            get
            {
                // Attempt 4's max closes the set; no fifth attempt column is read.
                return int.Parse(m_objData["wishMaxValue4"].ToString());
            }
        }
    }
}
