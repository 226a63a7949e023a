namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// One sub-task row: its links to the main task, completion rule, rewards in several
    /// currencies, and up to four reward items.
    /// </summary>
    [global::System.Serializable]
    public class CTaskSubVO : global::game.common.vo.ObjectVO
    {
        
        public CTaskSubVO()
            : base()
        {
        }

		public int id
        {
            get
            {
                // Row key.
                return int.Parse( m_objData["id"].ToString());
            }
        }

		/// <summary>
        /// 主线任务ID
        /// </summary>
        /// <value>The task main identifier.</value>
        public int taskMainId
        {
            get
            {
                // Main task id.
                return int.Parse( m_objData["taskMainId"].ToString());
            }
        }

		/// <summary>
        /// 子线任务ID
        /// </summary>
        /// <value>The task sub identifier.</value>
        public int taskSubId
        {
            get
            {
                // Sub-task id.
                return int.Parse( m_objData["taskSubId"].ToString());
            }
        }

		/// <summary>
        /// 描述文件ID
        /// </summary>
        /// <value>The task step.</value>
        public int taskStep
        {
            get
            {
                // Step or description id.
                return int.Parse( m_objData["taskStep"].ToString());
            }
        }

		/// <summary>
        /// 日常可重复，1：主线，2：支线，4：日环，8：周环 ，16：活动，32：系统任务
        /// </summary>
        /// <value>The category.</value>
        public int category
        {
            get
            {
                // The category codes are powers of two, so a cell can hold a sum. For example, 4 +
                // 8 = 12 marks both daily and weekly.
                return int.Parse( m_objData["category"].ToString());
            }
        }

		/// <summary>
        /// 完成领取奖励形式，1：对话NPC自动领取，2：邮件发送自动领取，3：对话NPC手动领取
        /// </summary>
        /// <value>The task complete condition.</value>
        public int taskCompleteCondition
        {
            get
            {
                // Reward delivery mode, 1 to 3.
                return int.Parse( m_objData["taskCompleteCondition"].ToString());
            }
        }

		/// <summary>
        /// 完成条件：goats(杀死目标，key), collection(收集道具，key), step(完成步骤，not null), requestlvl(角色等级，value), auto(自动完成，value), invlationlvl(vip等级，value),worldlevelNpcList(世界等级不需要），dialog(对话目标，key)，phase（关卡xx末通关），goatsAny(任意目标)
        /// </summary>
        /// <value>The task complete key.</value>
        public string taskCompleteKey
        {
            get
            {
                // The cell holds a text key such as goats or dialog.
                return m_objData["taskCompleteKey"].ToString();
            }
        }

		/// <summary>
        /// 完成目标值
        /// </summary>
        /// <value>The task complete value.</value>
        public int taskCompleteValue
        {
            get
            {
                // Target count for the completion key.
                return int.Parse( m_objData["taskCompleteValue"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得经验值
        /// </summary>
        /// <value>The task award exp.</value>
        public int taskAwardExp
        {
            get
            {
                // Experience reward.
                return int.Parse( m_objData["taskAwardExp"].ToString());
            }
        }

		/// <summary>
        /// 完成任务后公会满足条件
        /// </summary>
        /// <value>The task award guild condition.</value>
        public int taskAwardGuildCondition
        {
            get
            {
                // Guild condition code.
                return int.Parse( m_objData["taskAwardGuildCondition"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得礼金
        /// </summary>
        /// <value>The task award money.</value>
        public int taskAwardMoney
        {
            get
            {
                // Money reward.
                return int.Parse( m_objData["taskAwardMoney"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得行会资金
        /// </summary>
        /// <value>The task award area point.</value>
        public int taskAwardAreaPoint
        {
            get
            {
                // Guild-fund reward.
                return int.Parse( m_objData["taskAwardAreaPoint"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得金币
        /// </summary>
        /// <value>The task award gold.</value>
        public int taskAwardGold
        {
            get
            {
                // Gold reward.
                return int.Parse( m_objData["taskAwardGold"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得行会贡献
        /// </summary>
        /// <value>The task award guild exp.</value>
        public int taskAwardGuildExp
        {
            get
            {
                // Guild contribution reward.
                return int.Parse( m_objData["taskAwardGuildExp"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID1
        /// </summary>
        /// <value>The task award item I d1.</value>
        public int taskAwardItemID1
        {
            get
            {
                // Reward item 1. Its id, quality and count are read as three separate columns.
                return int.Parse( m_objData["taskAwardItemID1"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID1的品质
        /// </summary>
        /// <value>The task award item quailty1.</value>
        public int taskAwardItemQuailty1
        {
            get
            {
                // Quality of reward item 1. The column is spelled "Quailty".
                return int.Parse( m_objData["taskAwardItemQuailty1"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID1的数量
        /// </summary>
        /// <value>The task award item counts1.</value>
        public int taskAwardItemCounts1
        {
            get
            {
                // Count of reward item 1.
                return int.Parse( m_objData["taskAwardItemCounts1"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID2
        /// </summary>
        /// <value>The task award item I d2.</value>
        public int taskAwardItemID2
        {
            get
            {
                // Reward item 2.
                return int.Parse( m_objData["taskAwardItemID2"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID2的品质
        /// </summary>
        /// <value>The task award item quailty2.</value>
        public int taskAwardItemQuailty2
        {
            get
            {
                // Quality of reward item 2.
                return int.Parse( m_objData["taskAwardItemQuailty2"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID2的数量
        /// </summary>
        /// <value>The task award item counts2.</value>
        public int taskAwardItemCounts2
        {
            get
            {
                // Count of reward item 2.
                return int.Parse( m_objData["taskAwardItemCounts2"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID3
        /// </summary>
        /// <value>The task award item I d3.</value>
        public int taskAwardItemID3
        {
            get
            {
                // Reward item 3.
                return int.Parse( m_objData["taskAwardItemID3"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID3的品质
        /// </summary>
        /// <value>The task award item quailty3.</value>
        public int taskAwardItemQuailty3
        {
            get
            {
                // Quality of reward item 3.
                return int.Parse( m_objData["taskAwardItemQuailty3"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID3的数量
        /// </summary>
        /// <value>The task award item counts3.</value>
        public int taskAwardItemCounts3
        {
            get
            {
                // Count of reward item 3.
                return int.Parse( m_objData["taskAwardItemCounts3"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID14
        /// </summary>
        /// <value>The task award item I d4.</value>
        public int taskAwardItemID4
        {
            get
            {
                // Reward item 4, the last slot.
                return int.Parse( m_objData["taskAwardItemID4"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID4的品质
        /// </summary>
        /// <value>The task award item quailty4.</value>
        public int taskAwardItemQuailty4
        {
            get
            {
                // Quality of reward item 4.
                return int.Parse( m_objData["taskAwardItemQuailty4"].ToString());
            }
        }

		/// <summary>
        /// 玩家获得物品ID4的数量
        /// </summary>
        /// <value>The task award item counts4.</value>
        public int taskAwardItemCounts4
        {
            get
            {
                // Count of reward item 4.
                return int.Parse( m_objData["taskAwardItemCounts4"].ToString());
            }
        }

		/// <summary>
        /// vip对应主任务翻倍次数
        /// </summary>
        /// <value>The vipdoublelevel.</value>
        public int vipdoublelevel
        {
            get
            {
                // VIP doubling count.
                return int.Parse( m_objData["vipdoublelevel"].ToString());
            }
        }

		/// <summary>
        /// (只对自动完成的任务有效)点击任务触发弹出某个系统窗口ID，如副本ID为10001 ，商城为20000，吞天系统30001
        /// </summary>
        /// <value>The task open window.</value>
        public int taskOpenWindow
        {
            get
            {
                // Window id that opens when the task is clicked.
                return int.Parse( m_objData["taskOpenWindow"].ToString());
            }
        }

		/// <summary>
        /// 任务名称
        /// </summary>
        /// <value>The name of the task.</value>
        public string taskName
        {
            get
            {
                // The task name is passed through unchanged.
                return m_objData["taskName"].ToString();
            }
        }

		/// <summary>
        /// 1：重复 0：不可重复 （目前根据凌晨5点钟刷新）
        /// </summary>
        /// <value>The repeated.</value>
        public int repeated
        {
            get
            {
                // The repeat flag is stored as an integer, 0 or 1.
                return int.Parse( m_objData["repeated"].ToString());
            }
        }

		/// <summary>
        /// 任务奖励描述
        /// </summary>
        /// <value>The task reward desc.</value>
        public string taskRewardDesc
        {
            get
            {
                // The reward description is passed through unchanged.
                return m_objData["taskRewardDesc"].ToString();
            }
        }
    }
}
