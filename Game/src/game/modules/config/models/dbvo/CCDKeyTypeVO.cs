/*
 * Describes one CDKEY type row: the mail title and body, currency and VIP amounts, and five item
 * slots, each given as id, quality and count. Text columns are returned through ToString without
 * parsing, while numeric columns go through int.Parse on every read, so a bad numeric cell throws
 * only when its property is touched. The five slots are flat properties rather than a list, so
 * code that walks them must name all fifteen.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// CDKEY类型VO
    /// </summary>
    [System.Serializable]
    public class CCDKeyTypeVO : ObjectVO
    {
        public CCDKeyTypeVO() : base()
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
        /// 邮件标题
        /// </summary>
        public string mailtitle
        {
            get
            {
                // mailtitle returns the cell's ToString result directly; if the lookup yields null
                // the call throws NullReferenceException instead of returning null.
                return m_objData["mailtitle"].ToString();
            }
        }
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string mailcontent
        {
            get
            {
                // mailcontent is returned as stored, with no trimming or formatting applied here.
                return m_objData["mailcontent"].ToString();
            }
        }
        /// <summary>
        /// 铜币
        /// </summary>
        public int coin
        {
            get
            {
                // coin reads the "coin" column, not "money" as some other reward rows do, so
                // shared reward code must use this name.
                return int.Parse(m_objData["coin"].ToString());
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
        /// VIP经验
        /// </summary>
        public int vipExp
        {
            get
            {
                // vipExp and vipLevel are separate columns; this class does not derive one from
                // the other.
                return int.Parse(m_objData["vipExp"].ToString());
            }
        }
        /// <summary>
        /// vip等级
        /// </summary>
        public int vipLevel
        {
            get
            {
                return int.Parse(m_objData["vipLevel"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具1编号
        /// </summary>
        public int item1
        {
            get
            {
                // Slot 1 spans item1, item1quilty and item1count; the three are read
                // independently, so a row with a valid id but a bad count fails only on
                // item1count.
                return int.Parse(m_objData["item1"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具1品质
        /// </summary>
        public int item1quilty
        {
            get
            {
                return int.Parse(m_objData["item1quilty"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具1数量
        /// </summary>
        public int item1count
        {
            get
            {
                return int.Parse(m_objData["item1count"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具2编号
        /// </summary>
        public int item2
        {
            get
            {
                // Slot 2 follows the same three-column pattern with keys item2, item2quilty and
                // item2count.
                return int.Parse(m_objData["item2"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具2品质
        /// </summary>
        public int item2quilty
        {
            get
            {
                return int.Parse(m_objData["item2quilty"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具2数量
        /// </summary>
        public int item2count
        {
            get
            {
                return int.Parse(m_objData["item2count"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具3编号
        /// </summary>
        public int item3
        {
            get
            {
                // Slot 3 repeats the pattern; no property reports how many slots are filled, so
                // callers need their own rule for an unused slot.
                return int.Parse(m_objData["item3"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具3品质
        /// </summary>
        public int item3quilty
        {
            get
            {
                return int.Parse(m_objData["item3quilty"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具3数量
        /// </summary>
        public int item3count
        {
            get
            {
                return int.Parse(m_objData["item3count"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具4编号
        /// </summary>
        public int item4
        {
            get
            {
                // Slot 4 uses item4, item4quilty and item4count, each parsed separately.
                return int.Parse(m_objData["item4"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具4品质
        /// </summary>
        public int item4quilty
        {
            get
            {
                return int.Parse(m_objData["item4quilty"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具4数量
        /// </summary>
        public int item4count
        {
            get
            {
                return int.Parse(m_objData["item4count"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具5编号
        /// </summary>
        public int item5
        {
            get
            {
                // Slot 5 is the last; code iterating the slots stops here, since no item6 column
                // is read.
                return int.Parse(m_objData["item5"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具5品质
        /// </summary>
        public int item5quilty
        {
            get
            {
                return int.Parse(m_objData["item5quilty"].ToString());
            }
        }
        /// <summary>
        /// 赠送道具5数量
        /// </summary>
        public int item5count
        {
            get
            {
                return int.Parse(m_objData["item5count"].ToString());
            }
        }
    }
}
