/*
 * Renders one row of the mozun score ranking from a MozunRankVO. Each update first hides the rank
 * label and all three badges. It then shows a badge for ranks 1 to 3 or the plain rank number
 * otherwise, and colours the player name by rank. Finally it builds a reward text from the row's
 * config VO. A null parameter leaves a blank row.
 */
using teltabex.display;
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
using game.modules.mozun.model.vo;

namespace game.modules.mozun.view.comp
{
    /// <summary>
    /// 积分排行itemCell
    /// </summary>
	public class MozunRankItem: teltabex.assistants.ui.comps.WListItem
	{
		public UILabel roleName;

        public UILabel points;

		public UILabel rewardItem;

		public UILabel txtRank;

        public DisplayObject NO1;

        public DisplayObject NO2;

        public DisplayObject NO3;

		private MozunModel mozunModel;

		public MozunRankItem()
		{

		}

		protected override void Awake()
		{
			base.Awake();
			mozunModel = mvcCharge.fetchModel<MozunModel>();
		}
		
		protected override void Start()
		{
			base.Start();
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // Every rank marker is reset first, so a badge or number set by an earlier update does
            // not stay visible when this update shows a different rank.
            txtRank.gameObject.SetActive(false);
            NO1.visible = false;
            NO2.visible = false;
            NO3.visible = false;
            
            // A null row clears the three labels, and the rank markers stay hidden from the reset
            // above.
            if (objParam == null)
            {
                roleName.text = string.Empty;
                points.text = string.Empty;
                rewardItem.text = string.Empty;
                return;
            }
            MozunRankVO vo = (MozunRankVO)objParam;
            // 设置颜色
            int color = 10000;
            // Ranks 1, 2 and 3 get their badge and quality colours 6, 4 and 3. Any other rank,
            // including 0 or a negative value, keeps colour 10000 and shows the number instead.
            // For example, rank 7 shows "7".
            switch (vo.rank)
            {
                case 1:
                    color = 6;
                    NO1.visible = true;
                    break;

                case 2:
                    color = 4;
                    NO2.visible = true;
                    break;

                case 3:
                    color = 3;
                    NO3.visible = true;
                    break;
                default:
                    txtRank.gameObject.SetActive(true);
                    txtRank.text = vo.rank + string.Empty;
                    break;
            }

            // A null userInfo marks a rank with no player yet. The placeholder text takes the name
            // slot in the rank colour, and no score is shown.
            if (vo.userInfo == null)
            {
                roleName.text = Utils.getRichColorTextByQuality(WLanguage.getText("暂无玩家上榜"), color);
                points.text = string.Empty;
            }
            else
            {
                roleName.text = Utils.getRichColorTextByQuality(vo.userInfo.Enemy.RoleName, color);
                points.text = WLanguage.getText("{0}分", vo.userInfo.Score);
            }
            
            // Reward parts are appended in a fixed order, each only when its value is positive:
            // gold in quality colour 6, silver in 7, then the item on a new line in its configured
            // quality. For example, gold 100 with money and item at 0 yields a single gold
            // segment. vo.cvo must be non-null here.
            string rewardStr = string.Empty;
            if (vo.cvo.gold > 0)
            {
                rewardStr += Utils.getRichColorTextByQuality(" " + WLanguage.getText("元宝:{0}", Utils.getShortNumber(vo.cvo.gold)), 6);
            }
            if (vo.cvo.money > 0)
            {
                rewardStr += Utils.getRichColorTextByQuality(" " + WLanguage.getText("银币:{0}", Utils.getShortNumber(vo.cvo.money)), 7);
            }
            if (vo.cvo.itemTempletId > 0)
            {
                CEquipmentVO item = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(vo.cvo.itemTempletId);
                rewardStr += Utils.getRichColorTextByQuality("\n " + item.name + " x " + Utils.getShortNumber(vo.cvo.itemCounts), vo.cvo.itemQuailty);
            }
            rewardItem.text = rewardStr;
        }

        public override void dispose()
        {
            mozunModel = null;
            base.dispose();
        }
	}
}
