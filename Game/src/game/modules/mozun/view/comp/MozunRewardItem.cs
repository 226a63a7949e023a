/*
 * Shows one score reward of the mozun event in a list cell: an item icon with its count, the
 * required score, and either a claim button or a not-claimable marker. Which of the two appears
 * depends on comparing the required score with the player's current score in MozunModel. Clicking
 * the claim button asks the model to claim by reward id. Clicking the icon opens an item tip for
 * the displayed item.
 */
using teltabex.mvc;
using teltabex.commands;
using game.common;
using game.common.components;
using game.common.utils;
using game.modules.battle.commands;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.mozun.model;
using game.modules.store.views;
using game.service.data;
using game.service;

namespace game.modules.mozun.view.comp
{
    /// <summary>
    /// 活动领取itemCell
    /// </summary>
	public class MozunRewardItem: teltabex.assistants.ui.comps.WListItem
	{
        /// <summary>
        /// 积分
        /// </summary>
        public UILabel points;

        /// <summary>
        /// 没有更多奖励
        /// </summary>
        public UILabel noMore;

        public UISprite toReward;

        public ItemCell item;

        private MozunModel mozunModel;

        private CMoZunRewardVO m_rewardDb;

        private CEquipmentVO m_cItem;

        protected override void Awake()
        {
            base.Awake();
            mozunModel = mvcCharge.fetchModel<MozunModel>();
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // For a null row only the score label is cleared, so the icon and the two markers keep
            // whatever the previous update set.
            points.text = string.Empty;
            if (objParam == null)
            {
                return;
            }

            // The cell starts in the not-claimable state, and the score check further down
            // switches it to the claim button.
            noMore.gameObject.SetActive(true);
            toReward.gameObject.SetActive(false);
            m_rewardDb = (CMoZunRewardVO)objParam;
            int itemTempId = 0;
            int count = 0;
            CEquipmentVO cevo = null;
            // Only one reward kind is displayed, picked in the order gold, money, item. Gold and
            // money use fixed equipment template ids, so they go through the same icon lookup as
            // items. For example, rewardGold 0 with rewardMoney 2000 picks template 500080 and
            // shows "x2000".
            if (m_rewardDb.rewardGold > 0)
            {
                itemTempId = 500088;
                count = m_rewardDb.rewardGold;
            }
            else if (m_rewardDb.rewardMoney > 0)
            {
                itemTempId = 500080;
                count = m_rewardDb.rewardMoney;
            }
            else if (m_rewardDb.rewardItem > 0)
            {
                itemTempId = m_rewardDb.rewardItem;
                count = m_rewardDb.rewardItemCount;
            }

            cevo = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(itemTempId);
            item.setIcon(cevo.icon);
            item.setQuality(cevo.baseQuality);
            item.setDescription("x" + count);
            item.setStrongVisible(false);
            m_cItem = cevo;

            // The reward becomes claimable once the player's score reaches the requirement, and
            // equality counts. For example, needScore 300 with Score 300 shows the claim button.
            if (m_rewardDb.needScore <= mozunModel.mozunInfo.Score)
            {
                noMore.gameObject.SetActive(false);
                toReward.gameObject.SetActive(true);
            }

            points.text = WLanguage.getText("所需积分\n[3cc800]{0}[-]", m_rewardDb.needScore);
        }

        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            switch (objTarget.name)
            {
                case "toReward":
                    mozunModel.toGetReward(m_rewardDb.id);
                    break;

                 case "ItemCell":
                    _showRewardItemInfo();
                    break;

                default:
                    break;
            }
        }

        private void _showRewardItemInfo()
        {
            // m_cItem is set only by _updateUI, so a click before any row data has arrived opens
            // nothing.
            if (m_cItem != null)
            {
                this.sendCommand<teltabex.commands.OpenWindowCommand>(new teltabex.vo.WindowVO("ItemTipWindow", m_cItem));
            }
        }

        public override void dispose()
        {
            mozunModel = null;
            base.dispose();
        }
	}
}
