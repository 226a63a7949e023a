/*
 * Main tower window. Awake binds Refresh to CurrentTowerLayer and requests fresh data, so each
 * data or reset reply redraws it. Refresh writes the record label, picks the reset hint and gold
 * cost, shows the sweep and reset buttons from the model's checks, and fills a three-slot floor
 * list around the current layer. onTargetClick routes clicks to model requests, with confirmation
 * dialogs before resets and reward claims. The resetCost that Refresh stores decides which reset
 * dialog opens.
 */
using game.common.vo;
using game.modules.battle.views.comps;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.heroTower.model.vo;
using game.modules.mainModule.model;
using game.modules.store.model;
using game.modules.store.views;
using UnityEngine;
using teltabex.commands;
using teltabex.components;
using teltabex.assistants.ui;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using game.modules.heroTower.model;
using game.modules.heroTower.views.comps;
using game.modules.loginModule.commands;
using game.modules.battle.model;
using game.modules.map.commands;
using game.modules.battle.model.vo;
using teltabex.assistants.ui.comps;
using System.Collections.Generic;

namespace game.modules.heroTower.views
{
	public class HeroTowerWindow : WExclusionaryWindow
	{
		public WList listFloors;
		public WButton bnShop;
		public WButton bnRank;
		public WButton bnStart;
		public WButton bnFastFight;
		public WButton bnReset;

		public UILabel txtFastFloor;
		public UILabel ResetLabel;
		public UILabel mRecordLabel;
		public DisplayObject roleFlag;
		
		private HeroTowerModel mHeroTowerModel;
		public UISprite roleIcon;
		
		public HeroTowerWindow()
		{
		}

		protected override void Awake()
		{
			base.Awake();

			mHeroTowerModel = mvcCharge.fetchModel<HeroTowerModel>();
			mHeroTowerModel.addDataBinding(Refresh, "CurrentTowerLayer");

			mHeroTowerModel.request_MsgGetFightTowerData();
		}

		/// <summary>
		/// Gold cost of the next reset from the last Refresh; 0 makes _readyReset use the plain
		/// confirmation instead of the cost dialog.
		/// </summary>
		private int resetCost;

		private void Refresh(object param)
		{
			int currLayer = mHeroTowerModel.CurrentTowerLayer;
			int maxHightLayer = mHeroTowerModel.MaxCanFightTowerLayer;
			
			mRecordLabel.text = WLanguage.getText("当前位置：{0}层      历史记录:{1}层", currLayer, maxHightLayer);

			bnStart.visible = true;

			// Cleared on every refresh, so a cost from an earlier state never carries over.
			resetCost = 0;
			string resetString = string.Empty;
			// Exactly zero resets shows the used-up text with the vip level. In the other branch,
			// free resets take priority over paid ones.
			if (mHeroTowerModel.TowerResetTimes == 0)
			{
				resetString = WLanguage.getText("今日重置次数已经用完(VIP{0})", mvcCharge.fetchModel<MainModel>().vipInfo.Level);
			} else
			{
				CSystemConfigVO configVO = mvcCharge.fetchModel<CSystemConfigDBModel>().getCSystemConfigVO(14);
				if (mHeroTowerModel.TowerResetFreeTimes > 0)
				{
					if (mHeroTowerModel.canReset())
					{
						resetString = WLanguage.getText("本次可免费重置");
					} else
					{
						resetString = WLanguage.getText("挑战并领奖后可重置");
					}
				} else
				{
					// Allowed total is the config value plus the vip bonus, and subtracting
					// TowerResetTimes gives canResetTimes. Example: config 1, bonus 3,
					// TowerResetTimes 2 gives a total of 4 and canResetTimes 2. GetExpendDic is
					// then asked with 3, and the entry under key 0 becomes resetCost.
					int totalCanReset = configVO.canUseTimes + mvcCharge.fetchModel<MainModel>().vipInfo.cdata.resetFightPower;
					int canResetTimes = totalCanReset - mHeroTowerModel.TowerResetTimes;
					
					Dictionary<int, int> dic = mvcCharge.fetchModel<StoreModel>()
						.GetExpendDic(72, canResetTimes + 1);
					
					// With an empty dictionary, resetCost stays 0 and the hint stays empty.
					if (dic.Count > 0)
					{
						resetCost = dic[0];
						if (mHeroTowerModel.canReset())
						{
							resetString = "剩余{0}次(VIP{1}),本次消耗{2}元宝";
							resetString = WLanguage.getText(resetString, mHeroTowerModel.TowerResetTimes, mvcCharge.fetchModel<MainModel>().vipInfo.Level, resetCost);
						} else
						{
							resetString = "领奖后可重置,剩余{0}次(VIP{1})";
							resetString = WLanguage.getText(resetString, mHeroTowerModel.TowerResetTimes, mvcCharge.fetchModel<MainModel>().vipInfo.Level);
						}
					}
				}
			}
			
			// Visibility comes straight from the model's rules, so the label shows the sweep
			// target when sweeping is possible and the reset hint otherwise.
			bnFastFight.visible = mHeroTowerModel.canFastFight();
			bnReset.visible = mHeroTowerModel.canReset();

			if (bnFastFight.visible)
			{
				ResetLabel.text = WLanguage.getText("可快速战斗至第{0}层", maxHightLayer);
			} else
			{
				ResetLabel.text = resetString;
			}
			
			CFightTowerDBModel towerModel = mvcCharge.fetchModel<CFightTowerDBModel>();
			CFightTowerVO prevTower = null;
			CFightTowerVO currTower = null;
			CFightTowerVO nextTower = null;
			
			// Three slots are filled by index below; HeroTowerFloorItem draws a null slot as not
			// yet open.
			List<CFightTowerVO> towres = new List<CFightTowerVO>();
			towres.Add(prevTower);
			towres.Add(currTower);
			towres.Add(nextTower);

			// On layer 1 the current floor takes the first slot and roleFlag sits at -172. In the
			// middle of the tower it takes the second slot at 118; for example, layer 5 of 30
			// shows 4, 5 and 6. At the top with a full record, the third slot is null and Start
			// shows only below the record.
			if (currLayer == 1)
			{
				towres[0] = towerModel.getCFightTowerVO(currLayer);
				towres[1] = towerModel.getCFightTowerVO((currLayer + 1));
				towres[2] = towerModel.getCFightTowerVO((currLayer + 2));
				roleFlag.y = -172f;
			} else if (currLayer > 1 && currLayer < mHeroTowerModel.MaxTowerLayer)
			{
				towres[0] = towerModel.getCFightTowerVO((currLayer - 1));
				towres[1] = towerModel.getCFightTowerVO(currLayer);
				towres[2] = towerModel.getCFightTowerVO((currLayer + 1));
				roleFlag.y = 118f;
			} else if (mHeroTowerModel.MaxCanFightTowerLayer == mHeroTowerModel.MaxTowerLayer)
			{
				towres[0] = towerModel.getCFightTowerVO((currLayer - 1));
				towres[1] = towerModel.getCFightTowerVO(currLayer);
				towres[2] = null;
				bnStart.visible = currLayer < mHeroTowerModel.MaxCanFightTowerLayer;
				roleFlag.y = 118f;
			} else
			{
				// Any other combination only logs the three values and returns before the list,
				// label icon or floors are touched.
				NGUIDebug.Log("CurrentTowerLayer:" + mHeroTowerModel.CurrentTowerLayer);
				NGUIDebug.Log("MaxTowerLayer:" + mHeroTowerModel.MaxTowerLayer);
				NGUIDebug.Log("MaxCanFightTowerLayer:" + mHeroTowerModel.MaxCanFightTowerLayer);
				return;
			}
			listFloors.setDataSource(new int[]{  });
			listFloors.setDataSource(towres.ToArray());
			roleIcon.spriteName = mvcCharge.fetchModel<MainModel>().getRoleIcon();
		}

		/// <summary>
		/// Dispatches on the clicked object's name, so names without a field here, such as bnHelp
		/// and bnGetReward, still dispatch when a child with that name is clicked.
		/// </summary>
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
				case "bnRank":
					sendCommand<OpenWindowCommand>(new WindowVO("HeroTowerListWindow", null));
					break;
				case "bnStart":
					mHeroTowerModel.startFight();
					break;
				case "bnFastFight":
					mHeroTowerModel.requestFastFight();
					break;
				case "bnReset":
					_readyReset();
					break;
				case "bnHelp":
					sendCommand<ShowHelpWindowCommand>(10014);
					break;
				case "bnGetReward":
					// Claiming asks for confirmation first; _askSureGetReward sends the request
					// only for button 2.
					MsgBox.ask(WLanguage.getText("领取所有奖励后，将终止本次武神塔挑战"), string.Empty, this._askSureGetReward, string.Empty );
					break;
			}
		}
		
		/// <summary>
		/// Re-checks canReset and shows the red reason if it refuses. Otherwise a positive
		/// resetCost opens ExpendGoldTipWindow with text and confirm callbacks and a remember key,
		/// while a free reset uses a plain confirmation box. Both paths end in requestReset.
		/// </summary>
		private void _readyReset()
		{
			string scannot;
			bool canReset = mHeroTowerModel.canReset(out scannot);
			if (!canReset)
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(scannot) + "[-]");
				return;
			}

			if (resetCost > 0)
			{
				ExpendGoldTipWindow.Data d = new ExpendGoldTipWindow.Data();
				d.mContentFun = _getResetCostTip;
				d.mSureFunl = _onDecideResetCost;
				d.rememberkey = ExpendGoldTipWindow.DataType.HERO_TOWER_RESET;
				sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", d));
			}else
			{
				MsgBox.ask(WLanguage.getText("将要重置，确定重置请点击确认按钮！"), string.Empty, _adkReset, string.Empty );
			}
		}
		
		private void _onDecideResetCost()
		{
			mHeroTowerModel.requestReset();
		}
		
		private string _getResetCostTip()
		{
			return WLanguage.getText("[ff0000]重置需要消耗{0}元宝;[-]\n确定重置吗？", resetCost);
		}

		private void _askSureGetReward (int button, object objParams)
		{
			if(button == 2)
			{
				mHeroTowerModel.requestGetReward();
			}
		}

		/// <summary>
		/// As with the reward claim, only button 2 sends the reset.
		/// </summary>
		private void _adkReset (int button, object objParams)
		{
			if(button == 2)
			{
				mHeroTowerModel.requestReset();
			}
		}

		/// <summary>
		/// Removes the same binding Awake added, so later model updates no longer call Refresh.
		/// </summary>
		public override void dispose()
		{
			mHeroTowerModel.removeDataBinding(Refresh, "CurrentTowerLayer");

			base.dispose();
		}
	}
}
