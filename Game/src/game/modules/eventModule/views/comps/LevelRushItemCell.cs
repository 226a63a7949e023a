/*
 * Renders one row of the ranking-promotion list from a LeverRushDataVO. Ranking 11 marks the
 * condition row, which shows the target for the activity's mainType and flags it as reached once
 * progress meets the need. Rankings 1 to 10 show a medal or number plus the ranked player's name
 * and value, or an empty-slot text. Both kinds then show the first two rewards, and clicking
 * either one opens its item tip.
 */
using System;
using game.common.components;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.palaistra.model;
using game.modules.promotion.model.vo;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.vo;
using teltabex.mvc;

namespace game.modules.eventModule.views.comps
{
    public class LevelRushItemCell : WListItem
    {
        #region private var
        public UILabel txtNum;
        public ItemCell item1;
        public ItemCell item2;
        public UILabel txtName;
        public UISprite spTopIcon;
        public LevelRushWindow rushWindow;
        /// <summary>
        /// The last data passed to _updateUI; the click handler reads its rewards.
        /// </summary>
        LeverRushDataVO infoData;
        #endregion

        #region public var
        #endregion

        #region constructor function
        public LevelRushItemCell()
        {

        }

        protected override void Start()
        {
            base.Start();
            // Both reward cells share one handler, which tells them apart by GameObject name.
            addClickListener(item1.gameObject, _onClickItem);
            addClickListener(item2.gameObject, _onClickItem);
        }

        #endregion

        #region private function
        protected override void _updateUI(System.Object objParam)
        {
            base._updateUI(objParam);
            infoData = (LeverRushDataVO)objParam;
            // Ranking 11 is the condition row that LevelRushWindow builds apart from the ten
            // ranked rows.
            if (infoData.ranking == 11)
            {
                switch (infoData.subVO.cdata.mainType)
                {
                    case 1://等级冲刺
                        txtName.text = WLanguage.getText("达到[ff9812]{0}[-]级奖励", infoData.subVO.cdata.needLevel);
                        PromotionProgressVO vo = infoData.subVO.getNeedCondition("needLevel");
                        // Reached when current progress is at least the need. Example: need 30 and
                        // current 32 append the green reached marker to the text; current 29
                        // leaves it plain.
                        if (vo.current >= vo.need)
                        {
                            txtName.text = WLanguage.getText(" {0}[00ff00](已达成)[-]", txtName.text);
                        }
                        break;
                    case 2://副本进度
                        // For stage targets the config holds a map id, which CMapDBModel resolves
                        // to a name.
                        CMapVO mapVO = mvcCharge.fetchModel<CMapDBModel>().getCMapVO(infoData.subVO.cdata.needMapId);
                        txtName.text = WLanguage.getText("通关[ff9812]{0}[-]副本奖励", mapVO.name);
                        vo = infoData.subVO.getNeedCondition("needMapId");
                        if (vo.current >= vo.need)
                        {
                            txtName.text = WLanguage.getText(" {0}[00ff00](已达成)[-]", txtName.text);
                        }
                        break;
                    case 3://角色战力
                        txtName.text = WLanguage.getText("达到[ff9812]{0}[-]战斗力奖励", infoData.subVO.cdata.needAllPower);
                        vo = infoData.subVO.getNeedCondition("needAllPower");
                        if (vo.current >= vo.need)
                        {
                            txtName.text = WLanguage.getText(" {0}[00ff00](已达成)[-]", txtName.text);
                        }
                        break;
                }
            }
            else
            {
                _setRankNumber();
                // Null data means no server entry matched this ranking.
                if (infoData.data == null)
                {
                    txtName.text = WLanguage.getText("暂无玩家上榜");
                }
                else
                {
                    switch (infoData.subVO.cdata.mainType)
                    {
                        case 1:
                            _setUIByLevel();
                            break;
                        case 2:
                            _setUIByStage();
                            break;
                        case 3:
                            _setUIByFighting();
                            break;
                    }
                }
            }
            // Both branches end here, so every row's subVO needs at least two entries in
            // rewardList.
            _setItemData(item1, infoData.subVO.rewardList[0]);
            _setItemData(item2, infoData.subVO.rewardList[1]);


        }

        void _setRankNumber()
        {
            switch (infoData.ranking)
            {
                // Rank 1 shows the top icon with whatever sprite it already has; ranks 2 and 3 set
                // their own sprite first.
                case 1:
                    spTopIcon.gameObject.SetActive(true);
                    txtNum.text = string.Empty;
                    break;
                case 2:
                    spTopIcon.spriteName = "com_DiErMing";
                    spTopIcon.gameObject.SetActive(true);
                    txtNum.text = string.Empty;
                    break;
                case 3:
                    spTopIcon.spriteName = "com_DiSanMing";
                    spTopIcon.gameObject.SetActive(true);
                    txtNum.text = string.Empty;
                    break;
                default:
                    // Ranks above 3 show the number as text, for example 7 becomes "7".
                    txtNum.text = infoData.ranking + string.Empty;
                    break;
            }
        }

        void _setUIByLevel()
        {
            // For level rankings RankingValue is shown as the level.
            txtName.text = WLanguage.getText("[ff9812]{0}[-]\n[1c8ee5]LV.{1}[-]", infoData.data.NickName, infoData.data.RankingValue);
        }

        void _setUIByFighting()
        {
            // For power rankings RankingValue is shown as the power.
            txtName.text = WLanguage.getText("[ff9812]{0}[-]\n[1c8ee5]战力:{1}[-]", infoData.data.NickName, infoData.data.RankingValue);
        }

        void _setUIByStage()
        {
            // For stage rankings RankingValue is a map id; the row shows that map's name and
            // alertLevel.
            CMapVO mapVO = mvcCharge.fetchModel<CMapDBModel>().getCMapVO(infoData.data.RankingValue);
            txtName.text = WLanguage.getText("[ff9812]{0}[-]\n[1c8ee5]{1}[-]\n怪物等级:{2}", infoData.data.NickName, mapVO.name, mapVO.alertLevel);
        }

        void _setItemData(ItemCell item, PromotionRewardVO rvo)
        {
            item.setIcon(rvo.cvo.icon);
            item.setQuality(rvo.qulity);
            item.setStrongVisible(false);
            item.setBaseStandaloneDepth(10);
            // The count label is found by the child name "txtCount" and shows "x" followed by
            // Utils.getShortNumber of the count.
            item.gameObject.transform.FindChild("txtCount").gameObject.GetComponent<UILabel>().text="x" + Utils.getShortNumber(rvo.count);
        }

        void _onClickItem(UnityEngine.GameObject obj)
        {
            switch (obj.name)
            {
                // "ItemCell1" maps to reward 0 and "ItemCell2" to reward 1; any other name does
                // nothing.
                case "ItemCell1":
                    _showItemInfo(infoData.subVO.rewardList[0]);
                    break;
                case "ItemCell2":
                    _showItemInfo(infoData.subVO.rewardList[1]);
                    break;
            }
        }

        void _showItemInfo(PromotionRewardVO vo)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", vo.cvo));
        }

        #endregion

        #region public function
        #endregion
    }
}
