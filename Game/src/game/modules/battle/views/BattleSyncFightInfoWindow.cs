/*
 * Shows hourly auto-fight statistics from BattleModel.SyncFightInfo, an estimate of the time left
 * to level up, and the remaining fast-fight count. Start binds showContent to the model's
 * SyncFightInfo key so model updates redraw the label, show draws once at once, and dispose
 * removes the binding.
 */
using game.modules.battle.model;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.battle.views
{
	public class BattleSyncFightInfoWindow : WWindow
	{
		private BattleModel bm;

		public BattleSyncFightInfoWindow()
		{
		}

		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		protected override void Start()
		{
			base.Start();
			this.bm = this.mvcCharge.fetchModel<BattleModel>();
			this.bm.addDataBinding(new WModel.BindingDataDelegate(this.showContent), "SyncFightInfo");
		}

		public override void show(object param = null)
		{
			base.show(param);
			this.showContent(null);
		}

		private void showContent(object param = null)
		{
			// Updates that arrive while hidden are ignored; the next show redraws from the model's
			// current value.
			if (!base.isShow)
			{
				return;
			}
			this.bm = this.mvcCharge.fetchModel<BattleModel>();
			MsgSyncFightInfoResult res = this.bm.SyncFightInfo;
			string content = string.Empty;
			content = content + WLanguage.getText("每小时战斗：[ffaa00]{0}[-]次", new object[]
			{
				res.FightCounts
			}) + "\n";
			content = content + WLanguage.getText("战斗平均时长：[ffaa00]{0}秒/场[-]", new object[]
			{
				res.FightAverage
			}) + "\n";
			content = content + WLanguage.getText("战斗胜率：[ffaa00]{0}%[-]", new object[]
			{
				res.FightWinOdds
			}) + "\n";
			content = content + WLanguage.getText("获得经验：[ffaa00]{0}/小时[-]", new object[]
			{
				res.FightDropExp
			}) + "\n";
			content = content + WLanguage.getText("获得银币：[ffaa00]{0}/小时[-]", new object[]
			{
				res.FightDropCoin
			}) + "\n";
			MainModel mm = this.mvcCharge.fetchModel<MainModel>();
			StructCharacterBase role = mm.roleInfo;
			// The estimate is skipped when no experience is gained per hour, which also avoids
			// dividing by zero. Example: 5000 experience missing at 2000 per hour gives 2.5, shown
			// as 2 hours and 0.5 * 60 = 30 minutes.
			if (res.FightDropExp > 0)
			{
				float upNeedHour = (float)(role.MaxExp - role.Exp) / (float)res.FightDropExp;
				int min = (int)(upNeedHour % 1f * 60f);
				content += WLanguage.getText("升级约需要[ffaa00]{0}小时{1}分钟[-]", new object[]
				{
					(int)upNeedHour,
					min
				});
			}
			int lastFastFightTimes = mm.roleInfo.FastFightTimes;
			content = content + "\n\n" + WLanguage.getText("剩余快速战斗次数：[ffaa00]{0}[-]次", new object[]
			{
				lastFastFightTimes
			});
			this.getChildComponentByName<UILabel>("txtInfo").text = content;
		}

		public override void dispose()
		{
			// Removes the same key that Start added, so the model stops calling a disposed window.
			this.bm.removeDataBinding(new WModel.BindingDataDelegate(this.showContent), "SyncFightInfo");
			this.bm = null;
			base.dispose();
		}
	}
}
