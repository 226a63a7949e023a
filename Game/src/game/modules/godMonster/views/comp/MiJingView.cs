/*
 * Shows a boss panel driven by GodMonsterModel. Awake binds _onRefresh to the model's beastFam and
 * timerRun to leftFightTime, and dispose removes both bindings. _onRefresh uses BeastBossStats to
 * choose between the summon view, the unfinished-fight view and the won view. The monster views
 * read the boss group, monster and equipment configs to fill in the star width, HP percent and
 * rewards, and they seed the model's two countdowns from server time. Clicks arrive in
 * onTargetClick, which either calls the model directly or opens ExpendGoldTipWindow with a content
 * callback and a confirm callback that end in a model request.
 */
namespace game.modules.godMonster.views.comp {
	using game.common;
	using game.common.components;
	using game.common.utils;
	using game.modules.battle.model;
	using game.modules.battle.views.scripts;
	using game.modules.config.models;
	using game.modules.config.models.dbvo;
	using game.modules.godMonster.model;
	using game.modules.mainModule.model;
	using game.modules.store.model;
	using game.modules.store.views;
	using game.modules.sociaty.model;
	using game.modules.sociaty.views;
	using game.service.data;
	using System.Linq;
	using UnityEngine;
	using teltabex;
	using teltabex.assistant.manager;
	using teltabex.assistants.ui;
	using teltabex.assistants.ui.comps;
	using teltabex.commands;
	using teltabex.display;
	using teltabex.mvc;
	using teltabex.vo;

	public class MiJingView : WComponent {


		public DisplayObject summon;

		public DisplayObject monster;

		public UILabel txtLeftSummon;

		public UILabel txtLeftRefresh;

		public UILabel txtLeftFight;

		public UILabel txtName;

		public UILabel txtHp;

		public DisplayObject spReward1;
		public DisplayObject spReward2;

		public UILabel txtItemName1;
		public UILabel txtItemName2;
		public UILabel txtCoins;
		public UILabel txtExp;
		public UISprite spIcon;
		public UISprite spRewardItemIcon;

		public FilledProgressBar progBar;

		public DisplayObject finished;

		public DisplayObject nofinished;

		public UISprite spStar;

		public WMovieClip eff;

		public WMovieClip callEff;

		/// <summary>
		/// Value of gmmodel.beastFam as last read by _onRefresh; the click handlers and view
		/// helpers all read from here, and it is only assigned while the view is visible.
		/// </summary>
		private StructBeastFam m_data;

		private GodMonsterModel gmmodel;

		/// <summary>
		/// Refresh price looked up in _readyRefreshWithYuanbao and quoted later by _GetContent, so
		/// the confirmation shows the same amount that was checked against yuanBao.
		/// </summary>
		private int m_buyTimeCost;

		/// <summary>
		/// Instant-challenge price of the current boss group, assigned in setMonsterView and quoted
		/// in the fight countdown text and the clear-CD confirmation.
		/// </summary>
		private int clearCDExpend;

		/// <summary>
		/// Five-star refresh price, read once in Awake as the first value of store expend entry 93.
		/// </summary>
		private int star5cost;

		protected override void Awake() {
			base.Awake();

			this.gmmodel = this.mvcCharge.fetchModel<GodMonsterModel>();
			this.gmmodel.addDataBinding(this._onRefresh, "beastFam");
			this.gmmodel.addDataBinding(this.timerRun, "leftFightTime");

			StoreModel storeModel = this.mvcCharge.fetchModel<StoreModel>();
			this.star5cost = storeModel.GetExpendDic(93,0).Values.ToArray()[0];
		}

		/// <summary>
		/// Runs whenever leftFightTime changes. It rewrites the fight countdown and the
		/// free-refresh countdown, and it plays eff only once the fight countdown has reached zero
		/// or below.
		/// </summary>
		private void timerRun(object para) {

			if (this.gmmodel.leftFightTime > 0) {
				this.txtLeftFight.text = WLanguage.getText("{0}后挑战，消耗{1}元宝立即挑战",
					Utils.getTimeFormat(this.gmmodel.leftFightTime), this.clearCDExpend);
				this._playEff(false);
			} else {
				this.txtLeftFight.text = string.Empty;
				this._playEff(true);
			}

			this.txtLeftRefresh.text = this.gmmodel.leftRefresh > 0 ?
				WLanguage.getText("{0}后免费", Utils.getTimeFormat(this.gmmodel.leftRefresh)) : "免费";

		}

		public override void dispose() {
			this.gmmodel.removeDataBinding(this._onRefresh, "beastFam");
			this.gmmodel.removeDataBinding(this.timerRun, "leftFightTime");
			base.dispose();
		}

		/// <summary>
		/// Returns early when the visibility already matches, so repeated calls on every countdown
		/// change do not restart the clip from frame 0.
		/// </summary>
		private void _playEff(bool play) {
			if (this.eff.visible == play) {
				return;
			}

			if (play) {
				this.eff.visible = true;
				this.eff.playClip(0);
			} else {
				this.eff.stop();
				this.eff.visible = false;
			}
		}

		/// <summary>
		/// Ignores updates while hidden, so m_data and the panels keep their last state until a
		/// refresh arrives while visible. BeastBossStats values other than 1 to 4 leave the panel
		/// unchanged.
		/// </summary>
		private void _onRefresh(object objData) {
			if (!this.visible) {
				return;
			}
			this.m_data = this.gmmodel.beastFam;
			switch (this.m_data.BeastBossStats) {
				case 1:
					// In state 1, a boss counts as present if either a summon id or a refresh id
					// is set; with neither, the summon view is shown instead.
					if (this.m_data.BeastSummonId > 0 ||
						this.m_data.BeastRefreshId > 0) {
							this.summon.visible = false;
							this.monster.visible = true;
							this._showNoFinish();
					} else {
						this.summon.visible = true;
						this.monster.visible = false;
						this.setSummonView();


					}

					break;
				case 2:
					this.summon.visible = false;
					this.monster.visible = true;
					this._showNoFinish();
					break;
				case 3:
					this._showWin();
					break;
				case 4:
					this.summon.visible = true;
					this.monster.visible = false;
					this.setSummonView();
					break;
			}
		}

		/// <summary>
		/// Shows the VIP level from MainModel and the remaining BeastFamTimes, which bnSummon
		/// checks before summoning.
		/// </summary>
		private void setSummonView() {
			MainModel mainModel = this.mvcCharge.fetchModel<MainModel>();
			this.txtLeftSummon.text = WLanguage.getText("当前VIP{0}，剩余次数：{1}",
				mainModel.vipInfo.Level, this.m_data.BeastFamTimes);
		}

		private void setMonsterView() {

			CFamBossGroupDBModel cFamBossGroupDBModel =
				this.mvcCharge.fetchModel<CFamBossGroupDBModel>();

			// A refresh id takes priority over a summon id. For example, refresh 0 and summon 12
			// gives group 12, while refresh 7 and summon 12 gives group 7.
			int bossGroupId = this.m_data.BeastRefreshId > 0 ?
				this.m_data.BeastRefreshId : this.m_data.BeastSummonId;

			CFamBossGroupVO cFamBossGroupVO = cFamBossGroupDBModel
				.getCFamBossGroupVO(bossGroupId);

			CMonsterDBModel cMonsterDBModel = this.mvcCharge.fetchModel<CMonsterDBModel>();

			CMonsterVO monsterVO = cMonsterDBModel
				.getCMonsterVO(cFamBossGroupVO.bossid);


			this.spIcon.spriteName = cFamBossGroupVO.bossAvatar;


			this.clearCDExpend = cFamBossGroupVO.clearCDExpend;
			// The star sprite is 31 units per star, so 3 stars gives width 93; _Get5StarsContent
			// and _GetContent divide by 31 to recover the count.
			this.spStar.width = cFamBossGroupVO.bossStars * 31;

			// Integer percent of remaining HP. For example, 5 HP left of 1000 gives 500/1000 = 0,
			// which is raised to 1 in state 2 so a living boss never shows 0%. State 1 always
			// shows 100.
			int percent = this.m_data.BeastBossRemindHp * 100 / monsterVO.hp;
			if (percent == 0 && this.m_data.BeastBossStats == 2) {
				percent = 1;
			}

			if (this.m_data.BeastBossStats == 1) {
				percent = 100;
			}

			this.txtHp.text = WLanguage.getText("当前血量：[00FF00]{0}%[-]", percent);

			this.progBar.percent = percent;
			this._showReward(cFamBossGroupVO);

		}

		/// <summary>
		/// Lays out one or two rewards. With only item 1, spReward1 sits at x -104; when
		/// rewardItem2 is positive it moves to -192 and spReward2 is shown. Otherwise spReward2
		/// stays hidden and its label is left untouched.
		/// </summary>
		private void _showReward(CFamBossGroupVO cvo) {

			CEquipmentDBModel equipmentModel = this.mvcCharge.fetchModel<CEquipmentDBModel>();

			CEquipmentVO item1VO = equipmentModel.getCEquipmentVO(cvo.rewardItem1);

			this.spReward1.x = -104;
			this.txtItemName1.text = string.Format("{0}x{1}",
				item1VO.name, cvo.rewardItem1Count);

			this.txtCoins.text = WLanguage.getText("银币：{0}", cvo.rewardCoin);
			this.spReward2.visible = false;
			if (cvo.rewardItem2 > 0) {
				this.spReward1.x = -192;
				CEquipmentVO item2VO = equipmentModel.getCEquipmentVO(cvo.rewardItem2);
				this.spReward2.visible = true;
				this.txtItemName2.text = string.Format("{0}x{1}",
					item2VO.name, cvo.rewardItem2Count);
			}
		}

		/// <summary>
		/// Unfinished-fight view. State 2 hides the refresh and five-star buttons and moves start
		/// and its label to x 0; any other state shows them and shifts start to 198.
		/// </summary>
		private void _showNoFinish() {
			this.finished.visible = false;
			this.nofinished.visible = true;
			if (this.m_data.BeastBossStats == 2) {
				this.txtLeftRefresh.gameObject.SetActive(false);
				this.getChildByName("monster/noFinish/bnRefresh").visible = false;
				this.getChildByName("monster/noFinish/bnGet5Stars").visible = false;
				this.getChildByName("monster/noFinish/bnStart").x = 0;
				this.getChildByName("monster/noFinish/txtLeftFight").x = 0;
			} else {
				this.txtLeftRefresh.gameObject.SetActive(true);
				this.getChildByName("monster/noFinish/bnRefresh").visible = true;
				this.getChildByName("monster/noFinish/bnGet5Stars").visible = true;
				this.getChildComponentByName<UILabel>("monster/noFinish/bnGet5Stars/txt5starCost").text = 
					WLanguage.getText("消耗{0}元宝", this.star5cost);
                this.getChildByName("monster/noFinish/bnStart").x = 198;
                this.getChildByName("monster/noFinish/txtLeftFight").x = 198;

            }

			// Must run before the fight text below, because it sets clearCDExpend, which that text
			// quotes.
			this.setMonsterView();

			int serverTime = ServerTime.getServerTime();

			// Free-refresh countdown is 600 minus the server time elapsed since
			// BeastFreeRefreshTime. For example, 200 elapsed leaves 400; anything at 600 or more
			// reads as free.
			this.gmmodel.leftRefresh = 600 - (serverTime - this.m_data.BeastFreeRefreshTime);
			this.txtLeftRefresh.text = this.gmmodel.leftRefresh > 0 ?
				WLanguage.getText("{0}后免费", Utils.getTimeFormat(this.gmmodel.leftRefresh)) : WLanguage.getText("免费");


			// Fight countdown works the same way with 900. For example, a last fight 300 ago
			// leaves 600, and _refreshBoss and bnStart branch on whether this is still positive.
			this.gmmodel.leftFightTime = 900 - (serverTime - this.m_data.BeastBossFightTime);
			if (this.gmmodel.leftFightTime > 0) {
				this.txtLeftFight.text = WLanguage.getText("{0}后挑战，消耗{1}元宝立即挑战",
					Utils.getTimeFormat(this.gmmodel.leftFightTime), this.clearCDExpend);
			} else {
				this.txtLeftFight.text = string.Empty;
			}

		}

		private void _showWin() {
			this.summon.visible = false;
			this.monster.visible = true;
			
			this.setMonsterView();
			this.nofinished.visible = false;
			this.finished.visible = true;
		}

		public override void onTargetClick(DisplayObject objTarget) {
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "bnSummon":
					// Blocks a summon with a red popup when no BeastFamTimes are left.
					if (this.m_data.BeastFamTimes <= 0) {
						PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("次数不足") + "[-]");
						return;
					}
					this._callBoss(1);
					break;
				case "bnRefresh":
					this._refreshBoss();
					break;
				case "bnStart":
					// While the fight cooldown runs, confirming in the gold window calls
					// SureDelegate, which clears the CD; once it has expired, the fight starts
					// directly.
					if (this.gmmodel.leftFightTime > 0) {
						ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
						string content = WLanguage.getText("立即挑战将消耗[ff9812]{0}元宝[-]\n你确定要立即挑战吗？", this.clearCDExpend);
						data.Content = content;
						data.mSureFunl = this.SureDelegate;
						data.rememberkey = ExpendGoldTipWindow.DataType.CLEARCD_MONSTER;
						this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
					} else {
						this.gmmodel.startFight();
					}
					break;
				case "bnGetReward":
					this.gmmodel.requestGetReward();
					break;
				case "bnGet5Stars":
					this._get5Stars();
					break;
			}
		}

		/// <summary>
		/// Plays the call effect from frame 1 and sends the refresh request. Summon and plain
		/// refresh pass 1; the five-star confirm passes 2.
		/// </summary>
		private void _callBoss(int n) {
			this.callEff.visible = true;
			this.callEff.gotoAndPlay(1);
			this.gmmodel.requestRefreshMJBoss(n);
		}

		private void SureDelegate() {
			this.gmmodel.requestClearCD();
		}

		/// <summary>
		/// A free refresh is available only once leftRefresh is at or below zero; before that it
		/// goes through the paid confirmation.
		/// </summary>
		private void _refreshBoss() {
			if (this.gmmodel.leftRefresh > 0) {

				this._readyRefreshWithYuanbao();
			} else {
				this._callBoss(1);
			}
		}

		/// <summary>
		/// Rejects with a popup when yuanBao is below 100. Otherwise it opens the gold window,
		/// whose text is built by _Get5StarsContent at display time and whose confirm calls
		/// _callBoss(2).
		/// </summary>
		private void _get5Stars() {
			MainModel mainModel = this.mvcCharge.fetchModel<MainModel>();
			if (mainModel.yuanBao < 100) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
				return;
			}

			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();

			data.mContentFun = this._Get5StarsContent;
			data.mSureFunl = this._Sure5StarsDelegate;
			data.rememberkey = ExpendGoldTipWindow.DataType.GET_5STARS_GOD_MONSTER;
			this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
		}

		private string _Get5StarsContent() {
			// Recovers the star count from the sprite width set in setMonsterView (5 stars = 155 /
			// 31).
			if(this.spStar.width / 31 == 5) {
				return WLanguage.getText("当前已是五星神兽，是否消耗[ff9812]{0}[-]元宝继续刷新？", this.star5cost);
			}
			return WLanguage.getText("确定要消耗[ff9812]{0}[-]元宝来刷新成5星吗？", this.star5cost);
		}

		private void _Sure5StarsDelegate() {
			this._callBoss(2);
		}

		private void _readyRefreshWithYuanbao() {
			MainModel mainModel = this.mvcCharge.fetchModel<MainModel>();
			StoreModel storeModel = this.mvcCharge.fetchModel<StoreModel>();

			// The price depends on how many refreshes have been made so far: with
			// BeastRefreshTimes 0 it looks up expend 91 at level 1, then takes the value under 0.
			this.m_buyTimeCost = storeModel.GetExpendDic(91, this.m_data.BeastRefreshTimes + 1)[0];

			if (mainModel.yuanBao < this.m_buyTimeCost) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
				return;
			}

			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
			data.mContentFun = this._GetContent;
			data.mSureFunl = this._SureDelegate;
			data.rememberkey = ExpendGoldTipWindow.DataType.REFRESH_GOD_MONSTER;

			this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
		}

		private void _SureDelegate() {
			this._callBoss(1);
		}

		private string _GetContent() {
			if (this.spStar.width / 31 == 5) {
				return WLanguage.getText("当前已是五星神兽，是否消耗[ff9812]{0}[-]元宝继续刷新？",
				this.m_buyTimeCost);
			}
			return WLanguage.getText("确定要消耗[ff9812]{0}[-]元宝来刷新成5星吗？",
				this.m_buyTimeCost);
		}

		/// <summary>
		/// Maps quality 1 to 3 to fixed labels; any other value keeps the default label. The chosen
		/// label is passed through WLanguage before it is returned.
		/// </summary>
		private string _getQuality(int quality) {
			string str = "铝合金";
			switch (quality) {
				case 1:
					str = "青铜";
					break;
				case 2:
					str = "白银";
					break;
				case 3:
					str = "黄金";
					break;
			}
			str = WLanguage.getText(str);

			return str;
		}



	}
}
