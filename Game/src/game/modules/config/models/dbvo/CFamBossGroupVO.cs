/*
 * Describes one beast battle row: group id, lineup id, boss id with avatar, quality and stars,
 * experience and copper rewards, two reward items given as id, count and quality, an appearance
 * odds value and a cost to clear the CD. Integer columns are reparsed from m_objData by exact key
 * on each read, while bossAvatar is returned as text.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 神兽战
    /// </summary>
    [System.Serializable]
    public class CFamBossGroupVO : ObjectVO
    {
        public CFamBossGroupVO() : base()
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
        /// 分组编号
        /// </summary>
        public int groupid
        {
            get
            {
                // The key is read exactly as "groupid", in lower case, unlike the "groupId" that
                // other row classes read.
                return int.Parse(m_objData["groupid"].ToString());
            }
        }
        /// <summary>
        /// 阵容表
        /// </summary>
        public int bossParty
        {
            get
            {
                // bossParty is a plain id for a lineup; this class does not load the lineup it
                // names.
                return int.Parse(m_objData["bossParty"].ToString());
            }
        }
        /// <summary>
        /// 魔兽编号
        /// </summary>
        public int bossid
        {
            get
            {
                return int.Parse(m_objData["bossid"].ToString());
            }
        }
        /// <summary>
        /// Boss头像
        /// </summary>
        public string bossAvatar
        {
            get
            {
                // bossAvatar skips int.Parse, so any text is returned unchanged.
                return m_objData["bossAvatar"].ToString();
            }
        }
        /// <summary>
        /// Boss品质
        /// </summary>
        public int bossQuality
        {
            get
            {
                return int.Parse(m_objData["bossQuality"].ToString());
            }
        }
        /// <summary>
        /// Boss星级
        /// </summary>
        public int bossStars
        {
            get
            {
                // bossQuality and bossStars are separate columns, each read on its own.
                return int.Parse(m_objData["bossStars"].ToString());
            }
        }
        /// <summary>
        /// 完美通关人物经验值
        /// </summary>
        public int rewardExp
        {
            get
            {
                return int.Parse(m_objData["rewardExp"].ToString());
            }
        }
        /// <summary>
        /// 完美通关铜币奖励
        /// </summary>
        public int rewardCoin
        {
            get
            {
                // rewardExp and rewardCoin are returned as stored, with no scaling by battle
                // result applied here.
                return int.Parse(m_objData["rewardCoin"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品1ID
        /// </summary>
        public int rewardItem1
        {
            get
            {
                // Reward item 1 spans rewardItem1, rewardItem1Count and rewardItem1Quality; the
                // order here is id, count, quality, not id, quality, count as in some other rows.
                return int.Parse(m_objData["rewardItem1"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品1数量
        /// </summary>
        public int rewardItem1Count
        {
            get
            {
                return int.Parse(m_objData["rewardItem1Count"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品1品质
        /// </summary>
        public int rewardItem1Quality
        {
            get
            {
                return int.Parse(m_objData["rewardItem1Quality"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品2ID
        /// </summary>
        public int rewardItem2
        {
            get
            {
                // Reward item 2 follows the same three-column pattern with the suffix 2.
                return int.Parse(m_objData["rewardItem2"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品2数量
        /// </summary>
        public int rewardItem2Count
        {
            get
            {
                return int.Parse(m_objData["rewardItem2Count"].ToString());
            }
        }
        /// <summary>
        /// 奖励物品2品质
        /// </summary>
        public int rewardItem2Quality
        {
            get
            {
                return int.Parse(m_objData["rewardItem2Quality"].ToString());
            }
        }
        /// <summary>
        /// 出现概率
        /// </summary>
        public int odds
        {
            get
            {
                // odds is returned as stored; comparing or normalising it against other rows in
                // the same group is left to the caller.
                return int.Parse(m_objData["odds"].ToString());
            }
        }
        /// <summary>
        /// 清理CD花费
        /// </summary>
        public int clearCDExpend
        {
            get
            {
                // clearCDExpend is a single integer cost, read like the rest.
                return int.Parse(m_objData["clearCDExpend"].ToString());
            }
        }
    }
}
