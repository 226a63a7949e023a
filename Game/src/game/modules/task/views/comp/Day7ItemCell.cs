/*
 * Draws one day of a seven-day reward task from a CTaskSubVO. The day's place relative to
 * TaskModel.Day7LastIndex, together with the task status, picks the day and state sprites and
 * decides whether the get button shows. Three reward slots are then filled with money, then gold,
 * then as many configured item rewards as slots remain. A click on a slot opens an item tip for
 * that slot's reward. While filling its slots, today's cell also recounts
 * TaskModel.Day7TodayEquipCount.
 */
using game.common;
using game.common.components;
using game.modules.bag.model;
using game.modules.loginModule.models;
using game.modules.config.models;
using game.modules.task.models;
using game.modules.config.models.dbvo;
using game.modules.task.models.vo;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.task.views.comp
{
    public class Day7ItemCell : WListItem
    {
        public UISprite spDay;
        public UISprite spStateBg;
        public UISprite spState;
        public ItemCell item1;
        public ItemCell item2;
        public ItemCell item3;
        public WButton bnGet;
        private CEquipmentDBModel equipDb;
        private TaskModel taskModel;
        /// <summary>
        /// True only for the cell whose taskSubId equals Day7LastIndex while the task status is not
        /// 2. It makes _setItemData count equipment rewards.
        /// </summary>
        private bool isToday;

        /// <summary>
        /// Rebuilt on every update. Indexes 0 to 2 match item1 to item3 and the click names
        /// ItemCell1 to ItemCell3.
        /// </summary>
        private Day7RewardVO[] rewardList;


        protected override void Start()
        {
            base.Start();
            // Registered once here, while the rewards these slots show are rebuilt on each
            // _updateUI.
            addClickListener(item1.gameObject, _onClickItem);
            addClickListener(item2.gameObject, _onClickItem);
            addClickListener(item3.gameObject, _onClickItem);
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            equipDb = mvcCharge.fetchModel<CEquipmentDBModel>();
            taskModel = mvcCharge.fetchModel<TaskModel>();

            var data = this.data as CTaskSubVO;
            isToday = false;

            // Status 2 never shows the get button. The Day7LastIndex cell shows
            // MingRiLingQu_123x34, earlier days get the dayg sprite with YiLingQu_123x34, and
            // later days get only the plain day sprite.
            if (taskModel.Day7Task.TaskData.TaskStatus == 2)
            {
                spState.gameObject.SetActive(true);
                spStateBg.gameObject.SetActive(true);
                bnGet.visible = false;
                if (taskModel.Day7LastIndex == data.taskSubId)
                {
                    spState.spriteName = "MingRiLingQu_123x34";
                    spDay.spriteName = "day" + data.taskSubId;
                }
                else if (taskModel.Day7LastIndex > data.taskSubId)
                {
                    spDay.spriteName = "dayg" + data.taskSubId;
                    spState.spriteName = "YiLingQu_123x34";
                }
                else
                {
                    spDay.spriteName = "day" + data.taskSubId;
                }
            }
            else
            {
                // Otherwise the Day7LastIndex cell is today's, with the get button and no state
                // overlay. The next day shows MingRiLingQu_123x34 and earlier days show
                // YiLingQu_123x34. Example with Day7LastIndex 3: day 3 is today, day 4 is next,
                // days 1 and 2 are earlier, and days 5 to 7 get plain sprites.
                if (taskModel.Day7LastIndex == data.taskSubId)
                {
                    spState.gameObject.SetActive(false);
                    spStateBg.gameObject.SetActive(false);
                    bnGet.visible = true;
                    spDay.spriteName = "day" + data.taskSubId;
                    isToday = true;

                }
                else if (taskModel.Day7LastIndex + 1 == data.taskSubId)
                {
                    spDay.spriteName = "day" + data.taskSubId;
                    spState.spriteName = "MingRiLingQu_123x34";

                }
                else if (taskModel.Day7LastIndex > data.taskSubId)
                {
                    spDay.spriteName = "dayg" + data.taskSubId;
                    spState.spriteName = "YiLingQu_123x34";

                }
                else
                {
                    spDay.spriteName = "day" + data.taskSubId;
                }
            }

            _updateReward();

        }

        void _updateReward()
        {
            // Example: money 0 and gold 50 put gold in slot 0 and items 1 and 2 in slots 1 and 2.
            // With both money and gold set, they take slots 0 and 1, and item 1 takes slot 2.
            rewardList = new Day7RewardVO[3];

            Day7RewardVO money = _getMoney();
            if (money != null)
                rewardList[0] = money;

            Day7RewardVO gold = _getGold();
            if (gold != null)
            {
                if (rewardList[0] == null)
                    rewardList[0] = gold;
                else
                    rewardList[1] = gold;
            }
            // After this every slot is non-null, which _setItemData relies on when it reads
            // rvo.cvo.
            _joinItems();
            // Only today's cell resets and fills the counter, so it holds today's
            // equipment rewards (type 1) only.
            if (isToday)
                taskModel.Day7TodayEquipCount = 0;
            _setItemData(item1, rewardList[0]);
            _setItemData(item2, rewardList[1]);
            _setItemData(item3, rewardList[2]);
        }

        void _onClickItem(GameObject obj)
        {
            switch (obj.name)
            {
                case "ItemCell1":
                    _showItemInfo(rewardList[0]);
                    break;
                case "ItemCell2":
                    _showItemInfo(rewardList[1]);
                    break;
                case "ItemCell3":
                    _showItemInfo(rewardList[2]);
                    break;
            }
        }

        void _showItemInfo(Day7RewardVO cvo)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", cvo));
        }

        void _setItemData(ItemCell item, Day7RewardVO rvo)
        {
            // Adds each type 1 reward to today's total, which _updateReward has just reset.
            if (isToday && rvo.cvo.type == 1)
            {
                taskModel.Day7TodayEquipCount++;
            }
            item.setIcon(rvo.cvo.icon);
            item.setQuality(rvo.qulity);
            item.setStrongVisible(false);
            item.setBaseStandaloneDepth(10);
            // The count label is found by the child name txtCount under each item cell.
            item.gameObject.transform.FindChild("txtCount").gameObject.GetComponent<UILabel>().text = "x" + rvo.count;
        }


        Day7RewardVO _getMoney()
        {
            CTaskSubVO data = this.data as CTaskSubVO;
            Day7RewardVO moneyReward = null;
            if (data.taskAwardMoney > 0)
            {
                moneyReward = new Day7RewardVO();
                // Money is shown as equipment entry 500080 at that entry's base quality. _getGold
                // does the same with 500088.
                moneyReward.cvo = equipDb.getCEquipmentVO(500080);
                moneyReward.qulity = moneyReward.cvo.baseQuality;
                moneyReward.data = data;
                moneyReward.count = data.taskAwardMoney;
            }
            return moneyReward;
        }

        Day7RewardVO _getGold()
        {
            CTaskSubVO data = this.data as CTaskSubVO;
            Day7RewardVO goldReward = null;
            if (data.taskAwardGold > 0)
            {
                goldReward = new Day7RewardVO();
                goldReward.cvo = equipDb.getCEquipmentVO(500088);
                goldReward.qulity = goldReward.cvo.baseQuality;
                goldReward.data = data;
                goldReward.count = data.taskAwardGold;
            }
            return goldReward;
        }

        void _joinItems()
        {
            CTaskSubVO data = this.data as CTaskSubVO;
            // indexCount only advances when a slot is filled, so the k-th empty slot gets
            // configured item k. With slots 0 and 1 already taken, only item 1 is used.
            int indexCount = 1;
            for (int i = 0; i < 3; i++)
            {
                if (rewardList[i] == null)
                {
                    Day7RewardVO item = new Day7RewardVO();

                    switch (indexCount)
                    {
                        case 1:
                            item.cvo = equipDb.getCEquipmentVO(data.taskAwardItemID1);
                            item.qulity = data.taskAwardItemQuailty1;
                            item.data = data;
                            item.count = data.taskAwardItemCounts1;
                            break;
                        case 2:
                            item.cvo = equipDb.getCEquipmentVO(data.taskAwardItemID2);
                            item.qulity = data.taskAwardItemQuailty2;
                            item.data = data;
                            item.count = data.taskAwardItemCounts2;
                            break;
                        case 3:
                            item.cvo = equipDb.getCEquipmentVO(data.taskAwardItemID3);
                            item.qulity = data.taskAwardItemQuailty3;
                            item.data = data;
                            item.count = data.taskAwardItemCounts3;
                            break;
                    }
                    rewardList[i] = item;
                    indexCount++;
                }
            }
        }
    }
}
