/*
 * Maps one top-up row to properties: cost and gold amounts, bonus gold for first and later
 * purchases, VIP experience and two description texts. Integer columns are reparsed from m_objData
 * on each access; the two descriptions are returned as stored text.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 充值
    /// </summary>
    [System.Serializable]
    public class CCDPayVO : ObjectVO
    {
        public CCDPayVO() : base()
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
        /// 金额
        /// </summary>
        public int cost
        {
            get
            {
                // cost is an int, so a price must be a whole number; a cell such as "6.5" makes
                // int.Parse throw.
                return int.Parse(m_objData["cost"].ToString());
            }
        }
        /// <summary>
        /// 首冲类型
        /// </summary>
        public int goodType
        {
            get
            {
                return int.Parse(m_objData["goodType"].ToString());
            }
        }
        /// <summary>
        /// 获得金币
        /// </summary>
        public int gold
        {
            get
            {
                return int.Parse(m_objData["gold"].ToString());
            }
        }
        /// <summary>
        /// 首次赠送
        /// </summary>
        public int firstBuyGiveGold
        {
            get
            {
                // firstBuyGiveGold and buyGiveGold are separate columns; choosing which one
                // applies to a purchase, and adding it to gold, is left to the caller.
                return int.Parse(m_objData["firstBuyGiveGold"].ToString());
            }
        }
        /// <summary>
        /// 赠送
        /// </summary>
        public int buyGiveGold
        {
            get
            {
                return int.Parse(m_objData["buyGiveGold"].ToString());
            }
        }
        /// <summary>
        /// vipExp
        /// </summary>
        public int vipExp
        {
            get
            {
                return int.Parse(m_objData["vipExp"].ToString());
            }
        }
        /// <summary>
        /// 首充说明
        /// </summary>
        public string firstDesc
        {
            get
            {
                // firstDesc and buyDesc skip int.Parse, so any text is accepted.
                return m_objData["firstDesc"].ToString();
            }
        }
        /// <summary>
        /// 购买说明
        /// </summary>
        public string buyDesc
        {
            get
            {
                return m_objData["buyDesc"].ToString();
            }
        }
    }
}
