using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Promotion or event row with entry, schedule, reward and requirement columns, all read again
    /// on every access.
    /// </summary>
    [System.Serializable]
    public class CPromotionVO : ObjectVO
    {
        public CPromotionVO() :
            base()
        {
        }
		
		/// <summary>
        /// id
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 主要类型
        /// </summary>
		public int mainType
		{
			get{return int.Parse(m_objData["mainType"].ToString());}
		}
		/// <summary>
        /// 主要活动的ID
        /// </summary>
		public int mainId
		{
			get{return int.Parse(m_objData["mainId"].ToString());}
		}
		/// <summary>
        /// 玩法入口类型
        /// </summary>
		public int entryType
		{
			get{return int.Parse(m_objData["entryType"].ToString());}
		}
		/// <summary>
        /// 图标
        /// </summary>
		public string entryIcon
		{
			get{return m_objData["entryIcon"].ToString();}
		}
		/// <summary>
        /// 副本ID
        /// </summary>
		public int subId
		{
			get{return int.Parse(m_objData["subId"].ToString());}
		}
		/// <summary>
        /// 阶段组
        /// </summary>
		public int stageGroup
		{
			get{return int.Parse(m_objData["stageGroup"].ToString());}
		}
		/// <summary>
        /// 主标题名称
        /// </summary>
		public string mainName
		{
			get{return m_objData["mainName"].ToString();}
		}
		/// <summary>
        /// 副标题名称
        /// </summary>
		public string subName
		{
			get{return m_objData["subName"].ToString();}
		}
		/// <summary>
        /// 奖励组
        /// </summary>
		public int rewardGroupId
		{
			get{return int.Parse(m_objData["rewardGroupId"].ToString());}
		}
		/// <summary>
        /// 玩法开放类型
        /// </summary>
		public int openType
		{
			get{return int.Parse(m_objData["openType"].ToString());}
		}
		/// <summary>
        /// 起始日期
        /// </summary>
		public string startDate
		{
			// Dates are returned as raw strings and are never parsed here.
			get{return m_objData["startDate"].ToString();}
		}
		/// <summary>
        /// 截止日期
        /// </summary>
		public string endDate
		{
			get{return m_objData["endDate"].ToString();}
		}
		/// <summary>
        /// 隐藏日期
        /// </summary>
		public string hideDate
		{
			get{return m_objData["hideDate"].ToString();}
		}
		/// <summary>
        /// 创建角色延迟X天开启
        /// </summary>
		public int createDelayDay
		{
			// Per the column comment, the event opens this many days after the character is
			// created.
			get{return int.Parse(m_objData["createDelayDay"].ToString());}
		}
		/// <summary>
        /// 说明
        /// </summary>
		public string description
		{
			get{return m_objData["description"].ToString();}
		}
		/// <summary>
        /// 未开放描述
        /// </summary>
		public string unOpenDesc
		{
			get{return m_objData["unOpenDesc"].ToString();}
		}
		/// <summary>
        /// 铜钱
        /// </summary>
		public int money
		{
			get{return int.Parse(m_objData["money"].ToString());}
		}
		/// <summary>
        /// 金币
        /// </summary>
		public int gold
		{
			get{return int.Parse(m_objData["gold"].ToString());}
		}
		/// <summary>
        /// 竞技点
        /// </summary>
		public int athleticPoint
		{
			get{return int.Parse(m_objData["athleticPoint"].ToString());}
		}
		/// <summary>
        /// 道具1
        /// </summary>
		public int rewardItem1
		{
			// Reward items come in id and count pairs, 1 to 3; keep rewardItemN with
			// rewardItemNCounts.
			get{return int.Parse(m_objData["rewardItem1"].ToString());}
		}
		/// <summary>
        /// 道具1数量
        /// </summary>
		public int rewardItem1Counts
		{
			get{return int.Parse(m_objData["rewardItem1Counts"].ToString());}
		}
		/// <summary>
        /// 道具2
        /// </summary>
		public int rewardItem2
		{
			get{return int.Parse(m_objData["rewardItem2"].ToString());}
		}
		/// <summary>
        /// 道具2数量
        /// </summary>
		public int rewardItem2Counts
		{
			get{return int.Parse(m_objData["rewardItem2Counts"].ToString());}
		}
		/// <summary>
        /// 道具3
        /// </summary>
		public int rewardItem3
		{
			get{return int.Parse(m_objData["rewardItem3"].ToString());}
		}
		/// <summary>
        /// 道具3数量
        /// </summary>
		public int rewardItem3Counts
		{
			get{return int.Parse(m_objData["rewardItem3Counts"].ToString());}
		}
		/// <summary>
        /// 奖励幻灵组
        /// </summary>
		public int ghost4
		{
			// The property is named ghost4, but the column comment says it is a reward pet group.
			get{return int.Parse(m_objData["ghost4"].ToString());}
		}
		/// <summary>
        /// 总次数
        /// </summary>
		public int totalUseTimes
		{
			get{return int.Parse(m_objData["totalUseTimes"].ToString());}
		}
		/// <summary>
        /// 原价
        /// </summary>
		public int oldCost
		{
			// oldCost and cost are separate columns; nothing here checks how they relate.
			get{return int.Parse(m_objData["oldCost"].ToString());}
		}
		/// <summary>
        /// 现价
        /// </summary>
		public int cost
		{
			get{return int.Parse(m_objData["cost"].ToString());}
		}
		/// <summary>
        /// vip等级
        /// </summary>
		public int needVipLevel
		{
			// The need* columns are requirement thresholds; which of them apply for a given
			// entryType or openType is decided by the caller.
			get{return int.Parse(m_objData["needVipLevel"].ToString());}
		}
		/// <summary>
        /// 人物等级
        /// </summary>
		public int needLevel
		{
			get{return int.Parse(m_objData["needLevel"].ToString());}
		}
		/// <summary>
        /// 自充值商店中, 购买XX商品
        /// </summary>
		public int needRecharge
		{
			get{return int.Parse(m_objData["needRecharge"].ToString());}
		}
		/// <summary>
        /// 消费
        /// </summary>
		public int needConsume
		{
			get{return int.Parse(m_objData["needConsume"].ToString());}
		}
		/// <summary>
        /// 完成XX次精英副本
        /// </summary>
		public int needFightCount
		{
			get{return int.Parse(m_objData["needFightCount"].ToString());}
		}
		/// <summary>
        /// 完成XX次精英副本X星通关
        /// </summary>
		public int needFightStar
		{
			get{return int.Parse(m_objData["needFightStar"].ToString());}
		}
		/// <summary>
        /// 拥有XX品质的幻灵
        /// </summary>
		public int needHasCount
		{
			get{return int.Parse(m_objData["needHasCount"].ToString());}
		}
		/// <summary>
        /// 拥有XX品质的幻灵，等级
        /// </summary>
		public int needHasStar
		{
			get{return int.Parse(m_objData["needHasStar"].ToString());}
		}
		/// <summary>
        /// 拥有XX星级的幻灵，进阶
        /// </summary>
		public int needHasUpgrade
		{
			get{return int.Parse(m_objData["needHasUpgrade"].ToString());}
		}
		/// <summary>
        /// 天感召在已开服XX天内开放
        /// </summary>
		public int needOpenServer
		{
			// Per the column comment, this is a limit in days counted from server opening.
			get{return int.Parse(m_objData["needOpenServer"].ToString());}
		}
		/// <summary>
        /// 完成XX主线章节关卡
        /// </summary>
		public int needMapId
		{
			get{return int.Parse(m_objData["needMapId"].ToString());}
		}
		/// <summary>
        /// 战力提升
        /// </summary>
		public int needAllPower
		{
			get{return int.Parse(m_objData["needAllPower"].ToString());}
		}
		/// <summary>
        /// 炼魂塔
        /// </summary>
		public int needHeroTowerFloor
		{
			get{return int.Parse(m_objData["needHeroTowerFloor"].ToString());}
		}
    }
}
