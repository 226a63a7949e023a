/*
 * Runs the main battle screen's controls and event effects. onTargetClick sends toolbar buttons to
 * other windows, the map command, fast fight, the hero tower, or a battle-event request. A gauge,
 * the huoqiu clip, rises with BattleModel.ghostTotal and at 100 reveals the event button. Pressing
 * that button requests an event, empties the gauge and resets a timer whose ticks stop the click
 * effect, show the event and stop the box effect. The event result comes in through the
 * eventOpenData binding, is held in m_eventOpenData and is used once by _showEvent.
 */
using game.common.utils;
using game.modules.battle.model;
using game.modules.battle.views.comps;
using game.modules.battle.views.scripts;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.heroTower.model;
using game.modules.mainModule.model;
using game.modules.map.commands;
using game.modules.store.model;
using game.modules.store.views;
using game.service.data;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.battle.views
{
	public class BattleWindow : WExclusionaryWindow
	{
		/// <summary>
		/// Gets updateHeroAutoFight calls when bnHeroAuto is toggled.
		/// </summary>
		public BattleWindowMidBar midBar;

		private MsgFightResult m_msgFightResult;

		private BattleModel m_battleModel;

		/// <summary>
		/// Hidden sprite that _createItem clones for each flying loot icon.
		/// </summary>
		private UISprite template;

		/// <summary>
		/// Drives the click and box effect sequence; onTimerRunning reacts to its tick count.
		/// </summary>
		private WTimer timer;

		/// <summary>
		/// Set once the full-gauge effect has been shown, so it appears once per fill; cleared when
		/// the gauge is below 100.
		/// </summary>
		private bool m_bFullPlayed;

		/// <summary>
		/// Latest event result from the model binding; _showEvent reads it and then clears it.
		/// </summary>
		private MsgEventsResult m_eventOpenData;

		/// <summary>
		/// Server time of the last accepted event request, used for the 15-unit cooldown; starts at
		/// 0.
		/// </summary>
		private int m_nLastReqBattleEventTime;

		private static Dictionary<string, int> dw;

		public BattleWindow()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			// The binding only stores the result; it is shown later, on tick 11 of the timer.
			this.m_battleModel = this.mvcCharge.fetchModel<BattleModel>();
			this.m_battleModel.addDataBinding(new WModel.BindingDataDelegate(this.showEventOpenInfo), "eventOpenData");
			this.template = this.getChildComponentByName<UISprite>("equipment");
			this.template.gameObject.SetActive(false);
			// Effect clips start hidden and are shown only when their animation plays.
			this.getChildByName("midBar/bnEffectFull").visible = false;
			this.getChildByName("midBar/bnEffectClick").visible = false;
			this.getChildByName("midBar/bnEffectBox").visible = false;
			this.getChildByName("midBar/bnEffectCollection").visible = false;
			this.getChildByName("spBuffs").visible = false;
			WTimerCallBack cb = new WTimerCallBack();
			cb.onRunning = new WTimerCallBack.WTimerDelegate(this.onTimerRunning);
			// Only onRunning is set, so ticks drive the effect sequence; playClickEffect resets
			// this timer.
			this.timer = new WTimer(100u, 20u, false, cb);
			// Adding 0 places the gauge at the model's current ghostTotal without changing it.
			this.updateEventState(0);
		}

		/// <summary>
		/// Moves midBar by the screen's height-to-width ratio: weight runs from 0 at 1.333 to 1 at
		/// 1.778 and is clamped to that range, and midBar.y = moveMaxY - moveMax * weight, so
		/// taller screens push it lower. For a 960 by 640 portrait screen the ratio is 1.5 and
		/// weight is (1.5 - 1.333) / 0.444 = 0.375. The battle log is laid out again afterwards.
		/// </summary>
		private void _adjustLayout(object objParam)
		{
			DisplayObject midBar = this.getChildByName("midBar");
			DisplayObject battleField = this.getChildByName("battleField");
			float spareDistance = 30f;
			float minFloat = 640f;
			float battleFieldHeight = battleField.GetComponent<UISprite>().localSize.y - 100f;
			float moveMax = battleFieldHeight - minFloat - spareDistance;
			float moveMaxY = battleField.y - minFloat + spareDistance;
			float minRatio = 1.33333337f;
			float maxRatio = 1.77777779f;
			float currentRatio = (float)Screen.height / (float)Screen.width;
			float weight = Mathf.Min(1f, (currentRatio - minRatio) / (maxRatio - minRatio));
			weight = Mathf.Max(0f, weight);
			midBar.y = moveMaxY - moveMax * weight;
			BattleLogOutput logOut = this.mvcCharge.fetchCustomSingleton<BattleLogOutput>();
			logOut.layout();
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			BattleSyncFightInfoWindow bsfiw2;
			switch (objTarget.name)
			{
			case "bnSetting":
			{
				BattleSettingWindow bsw = (BattleSettingWindow)this.mvcCharge.fetchView("BattleSettingWindow");
				bsw.show(null);
				break;
			}
			case "bnFast":
				this._fastFight();
				break;
			case "bnMap":
				this.sendCommand<ShowCampaginMapsCommand>(-1);
				break;
			case "bnEvent":
				this._requestBattleEvent();
				break;
			case "bnInfo":
				bsfiw2 = (BattleSyncFightInfoWindow)this.mvcCharge.fetchView("BattleSyncFightInfoWindow");
				bsfiw2.show(null);
				break;
			case "bnNextFloor":
				this.mvcCharge.fetchModel<HeroTowerModel>().startFight();
				break;
			case "bnHeroAuto":
			{
				// Toggles hero-tower auto fighting: turning it off asks the model to switch map
				// with null, and turning it on starts the next tower fight.
				this.m_battleModel.heroAutoFighting = !this.m_battleModel.heroAutoFighting;
				this.midBar.updateHeroAutoFight(this.m_battleModel.heroAutoFighting);
				if (!this.m_battleModel.heroAutoFighting)
				{
					this.m_battleModel.requestSwitchMap(null);
				}
				else
				{
					HeroTowerModel ht = this.mvcCharge.fetchModel<HeroTowerModel>();
					ht.startFight();
				}
				break;
			}
			}
		}

		/// <summary>
		/// Refuses a request made less than 15 server-time units after the last accepted one. The
		/// time is stored before the world-boss check, so a request refused during world-boss
		/// preparation still restarts the cooldown. On success the effect sequence starts at once,
		/// before the event result arrives.
		/// </summary>
		private void _requestBattleEvent()
		{
			int curTime = ServerTime.getServerTime();
			if (curTime - this.m_nLastReqBattleEventTime < 15)
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("请勿频繁操作", new object[0]) + "[-]");
				return;
			}
			this.m_nLastReqBattleEventTime = curTime;
			if (this.m_battleModel.getWorldBossIsFighting())
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("在准备世界BOSS战斗中不能使用！", new object[0]));
				return;
			}
			this.m_battleModel.requestBattleEvent();
			this.playClickEffect();
		}

		/// <summary>
		/// Checks run in order, and each failure shows a popup and stops: arena battles (type 3),
		/// the function-open check where a positive value is the required level, no fast fights
		/// left (with a VIP hint below level 15), and a cost above the player's yuanBao. Only after
		/// all of them is the gold confirm window opened, and its confirm calls SureDelegate.
		/// </summary>
		private void _fastFight()
		{
			if (this.m_battleModel.battleType == 3)
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("竞技场战斗不可使用加速", new object[0]) + "[-]");
				return;
			}
			MainModel mm = this.mvcCharge.fetchModel<MainModel>();
			int canOpen = mm.checkFunctionIsOpen(32);
			if (canOpen > 0)
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("开放等级：{0}级", new object[]
				{
					canOpen
				}) + "[-]");
				return;
			}
			int lastFastFightTimes = mm.roleInfo.FastFightTimes;
			if (lastFastFightTimes <= 0)
			{
				if (mm.vipInfo.Level < 15)
				{
					PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("今日次数已经用完，请提升VIP等级", new object[0]) + "[-]");
				}
				else
				{
					PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("今日次数已经用完", new object[0]) + "[-]");
				}
				return;
			}
			ExpendGoldTipWindow.Data param = new ExpendGoldTipWindow.Data();
			int cost = this.GetContent();
			if (cost > mm.yuanBao)
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("元宝不足", new object[0]) + "[-]");
				return;
			}
			string content = WLanguage.getText("快速战斗2小时将消耗[ff9812]{0}元宝[-]你确定要使用吗？你当前的VIP等级是[ff9812]{1}[-]，今天还能快速战斗[ff9812]{2}[-]次", new object[]
			{
				cost,
				mm.vipInfo.Level,
				lastFastFightTimes
			});
			param.Content = content;
			param.mSureFunl = new ExpendGoldTipWindow.SureFun(this.SureDelegate);
			param.rememberkey = ExpendGoldTipWindow.DataType.Battle_FastFight;
			this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", param));
		}

		/// <summary>
		/// Returns the gold cost of the next fast fight. The VIP record's fastFight value minus the
		/// remaining times gives times, the cost table is requested with times + 1, and its first
		/// value is used. Example: fastFight 10 and 7 left give times 3, so GetExpendDic(1, 4).
		/// </summary>
		private int GetContent()
		{
			StoreModel store = this.mvcCharge.fetchModel<StoreModel>();
			MainModel mm = this.mvcCharge.fetchModel<MainModel>();
			int lastFastFightTimes = mm.roleInfo.FastFightTimes;
			CvipDBModel vipdb = this.mvcCharge.fetchModel<CvipDBModel>();
			CvipVO vo = vipdb.getCvipVO(mm.roleInfo.VipLevel);
			int times = vo.fastFight - lastFastFightTimes;
			Dictionary<int, int> fastFight_ExpendGold = store.GetExpendDic(1, times + 1);
			int[] expendNumbers = fastFight_ExpendGold.Values.ToArray<int>();
			int cost = expendNumbers[0];
			return cost;
		}

		/// <summary>
		/// Runs when the gold prompt is confirmed and requests a fight report with type 1.
		/// </summary>
		private void SureDelegate()
		{
			this.m_battleModel.requestFightReport(1);
		}

		/// <summary>
		/// Adds ghost to the gauge. If the huoqiu clip is not created yet, the update waits for its
		/// created callback with ghost as the parameter, so the value is added once either way.
		/// </summary>
		public void updateEventState(int ghost)
		{
			this.getChildByName("huoqiu").visible = true;
			if (this.getChildComponentByName<WMovieClip>("huoqiu").created)
			{
				this._onHuoquiCreated(null, ghost);
			}
			else
			{
				this.getChildComponentByName<WMovieClip>("huoqiu").addCreatedListener(new WMovieClip.CreatedDelegate(this._onHuoquiCreated), ghost);
			}
		}

		/// <summary>
		/// Adds the value, caps ghostTotal at 100 and sets the gauge to y = -230 + ghostTotal * 112
		/// / 100 in integer math: 0 gives -230, 50 gives -174, 100 gives -118. At 100 the fire
		/// clips and event button show and the full effect is made visible once per fill; below 100
		/// they hide and the once-flag resets.
		/// </summary>
		private void _onHuoquiCreated(WMovieClip mc, object objParams = null)
		{
			int value = (int)objParams;
			this.m_battleModel.ghostTotal += value;
			if (this.m_battleModel.ghostTotal >= 100)
			{
				this.m_battleModel.ghostTotal = 100;
			}
			this.getChildByName("huoqiu").visible = true;
			this.getChildByName("huoqiu").y = (float)(-230 + this.m_battleModel.ghostTotal * 112 / 100);
			if (this.m_battleModel.ghostTotal == 100)
			{
				this.getChildByName("midBar/fire1").visible = true;
				this.getChildByName("midBar/fire2").visible = true;
				this.getChildByName("midBar/bnEvent").visible = true;
				if (!this.m_bFullPlayed)
				{
					this.getChildByName("midBar/bnEffectFull").visible = true;
					this.m_bFullPlayed = true;
				}
			}
			else
			{
				this.m_bFullPlayed = false;
				this.getChildByName("midBar/fire1").visible = false;
				this.getChildByName("midBar/fire2").visible = false;
				this.getChildByName("midBar/bnEvent").visible = false;
			}
		}

		/// <summary>
		/// Restarts the full-gauge clip from frame 1 unless the window has been disposed.
		/// </summary>
		private void _playFullEffect(object para)
		{
			if (this.disposed)
			{
				return;
			}
			WMovieClip bnEffectFull = this.getChildComponentByName<WMovieClip>("midBar/bnEffectFull");
			bnEffectFull.gotoAndPlay(1);
		}

		private void _onFullEnd(object objParam)
		{
			WMovieClip bnEffectFull = this.getChildComponentByName<WMovieClip>("midBar/bnEffectFull");
			bnEffectFull.visible = false;
		}

		/// <summary>
		/// Plays the collection clip from frame 1; does nothing once disposed.
		/// </summary>
		public void playCollectionEffect()
		{
			if (this.disposed)
			{
				return;
			}
			WMovieClip bnEffectCollection = this.getChildComponentByName<WMovieClip>("midBar/bnEffectCollection");
			bnEffectCollection.visible = true;
			bnEffectCollection.gotoAndPlay(1);
		}

		/// <summary>
		/// Resets the gauge visually to y -230 and hides the event button, then resets the timer
		/// and plays the box and click clips from frame 1 for the timer to stop later. ghostTotal
		/// itself is not changed here.
		/// </summary>
		private void playClickEffect()
		{
			this.getChildByName("midBar/fire1").visible = false;
			this.getChildByName("midBar/fire2").visible = false;
			this.getChildByName("midBar/bnEvent").visible = false;
			this.getChildByName("huoqiu").y = -230f;
			this.timer.reset();
			WMovieClip bnEffectBox = this.getChildComponentByName<WMovieClip>("midBar/bnEffectBox");
			bnEffectBox.visible = true;
			bnEffectBox.gotoAndPlay(1);
			WMovieClip bnEffectClick = this.getChildComponentByName<WMovieClip>("midBar/bnEffectClick");
			bnEffectClick.visible = true;
			bnEffectClick.gotoAndPlay(1);
		}

		private void _playClickLater(WMovieClip mc, object objParams = null)
		{
			mc.gotoAndPlay(1);
		}

		/// <summary>
		/// Acts on three ticks counted from the reset: 5 stops and hides the click clip, 11 shows
		/// the waiting event, 13 stops and hides the box clip; other ticks do nothing.
		/// </summary>
		private void onTimerRunning(object para)
		{
			if (this.timer.currentCount == 5)
			{
				WMovieClip bnEffectClick = this.getChildComponentByName<WMovieClip>("midBar/bnEffectClick");
				bnEffectClick.stop();
				bnEffectClick.visible = false;
				return;
			}
			if (this.timer.currentCount == 11)
			{
				this._showEvent();
				return;
			}
			if (this.timer.currentCount == 13)
			{
				WMovieClip bnEffectBox = this.getChildComponentByName<WMovieClip>("midBar/bnEffectBox");
				bnEffectBox.stop();
				bnEffectBox.visible = false;
				return;
			}
		}

		private void showEventOpenInfo(object objData)
		{
			this.m_eventOpenData = (objData as MsgEventsResult);
		}

		/// <summary>
		/// Does nothing if no result has arrived by tick 11. Type 1 is a chest, 2 and 3 are a buff,
		/// 4 is a fight, and other types are dropped. Clearing the field afterwards makes each
		/// result show at most once.
		/// </summary>
		private void _showEvent()
		{
			if (this.m_eventOpenData == null)
			{
				return;
			}
			switch (this.m_eventOpenData.EventType)
			{
			case 1:
				this._showEquip(this.m_eventOpenData.EventChests);
				break;
			case 2:
			case 3:
				this._showBuffs(this.m_eventOpenData.EventBuff);
				break;
			case 4:
				this._showEventFight(this.m_eventOpenData.EventFight);
				break;
			}
			this.m_eventOpenData = null;
		}

		/// <summary>
		/// Only shows the enemy's role name in a message box.
		/// </summary>
		private void _showEventFight(structFight fight)
		{
			MsgBox.ask(WLanguage.getText("遇到一个敌人：{0}", new object[]
			{
				fight.EnemyRole.RoleName
			}), WLanguage.getText("温馨提示", new object[0]), null, string.Empty, null);
		}

		/// <summary>
		/// Writes the buff name and description to the battle label and the log, sets the icon
		/// sprite from buffEffectResource and scales it in; reverseTween runs when the scale
		/// finishes.
		/// </summary>
		private void _showBuffs(structBuff buffs)
		{
			CbuffDBModel cbuffdb = this.mvcCharge.fetchModel<CbuffDBModel>();
			CbuffVO vo = cbuffdb.getCbuffVO(buffs.BuffId);
			string text = WLanguage.getText("获得了祝福[FFAC00]{0}：[-]{1}（下一场战斗开始生效）", new object[]
			{
				vo.buffName,
				vo.buffDes
			});
			this.getChildComponentByName<UILabel>("battleField/txtBuff").text = text;
			BattleControl.Instance.addLog(text);
			this.getChildComponentByName<UISprite>("spBuffs").spriteName = vo.buffEffectResource + string.Empty;
			this.getChildByName("spBuffs").visible = true;
			TweenScale ts = this.getChildComponentByName<TweenScale>("spBuffs");
			ts.PlayForward();
			EventDelegate.Add(ts.onFinished, new EventDelegate.Callback(this.reverseTween));
		}

		/// <summary>
		/// UITweener.current is the tweener that just finished, here the spBuffs scale; it plays
		/// backwards and the icon is hidden after a timeout of 1000.
		/// </summary>
		private void reverseTween()
		{
			UITweener.current.PlayReverse();
			WTimerManager.Instance.addTimeout(new WTimerCallBack.WTimerDelegate(this._hideBuffs), 1000u, null);
		}

		/// <summary>
		/// The disposed check comes first so a timeout that fires after disposal does not touch the
		/// window.
		/// </summary>
		private void _hideBuffs(object para)
		{
			if (this.disposed)
			{
				return;
			}
			this.getChildByName("spBuffs").visible = false;
		}

		/// <summary>
		/// Builds the chest text and animates one icon per loot entry. Coin and gold are appended
		/// to Chests.LootInfo as entries with fixed item ids so they get icons too, but their text
		/// comes from the amounts above rather than from getItemName.
		/// </summary>
		private void _showEquip(structChests Chests)
		{
			string text = WLanguage.getText("获得一个宝藏：", new object[0]);
			List<StructLootInfo> l = Chests.LootInfo;
			if (Chests.Coin > 0)
			{
				StructLootInfo loot_copper = new StructLootInfo();
				text = text + "\n" + WLanguage.getText("银币X{0}", new object[]
				{
					Chests.Coin
				});
				loot_copper.ItemId = 500080;
				l.Add(loot_copper);
			}
			if (Chests.Gold > 0)
			{
				StructLootInfo loot_yuanbao = new StructLootInfo();
				text = text + "\n" + WLanguage.getText("元宝X{0}", new object[]
				{
					Chests.Gold
				});
				loot_yuanbao.ItemId = 500088;
				l.Add(loot_yuanbao);
			}
			for (int i = 0; i < l.Count; i++)
			{
				// Integer Random.Range excludes its max, so icons land at x -100 to 99 and y 200
				// to 379.
				int toX = UnityEngine.Random.Range(-100, 100);
				int toY = UnityEngine.Random.Range(200, 380);
				UISprite ss = this._createItem(l[i].ItemId + string.Empty);
				CEquipmentDBModel ce = this.mvcCharge.fetchModel<CEquipmentDBModel>();
				StructLootInfo loot = l[i];
				if (loot.ItemId != 500080 && loot.ItemId != 500088)
				{
					text = text + "\n" + BattleControl.Instance.getItemName(loot.ItemId, loot.ItemQuality, loot.ItemCount);
				}
				// Each icon pops from (0, 388) to its random spot in 0.1 s, and then _flyToBag
				// takes over.
				TweenPosition tp = ss.gameObject.AddComponent<TweenPosition>();
				tp.from = new Vector3(0f, 388f, 0f);
				tp.to = new Vector3((float)toX, (float)toY, 0f);
				tp.duration = 0.1f;
				tp.method = UITweener.Method.EaseOut;
				tp.style = UITweener.Style.Once;
				EventDelegate.Add(tp.onFinished, new EventDelegate.Callback(this._flyToBag));
			}
			BattleControl.Instance.addLog(text);
		}

		/// <summary>
		/// UITweener.current shows which icon's tween finished, so one handler serves every icon.
		/// Its pop tween is replaced by one to (-193, -600) after a random 1.5 to 2 s delay, and
		/// the icon is destroyed when it arrives.
		/// </summary>
		private void _flyToBag()
		{
			GameObject target = UITweener.current.gameObject;
			UnityEngine.Object.Destroy(target.GetComponent<TweenPosition>());
			TweenPosition tp = target.AddComponent<TweenPosition>();
			tp.to = new Vector3(-193f, -600f, 0f);
			tp.duration = 0.25f;
			tp.delay = UnityEngine.Random.Range(1.5f, 2f);
			tp.method = UITweener.Method.EaseOut;
			tp.style = UITweener.Style.Once;
			EventDelegate.Add(tp.onFinished, new EventDelegate.Callback(this._removeEquipChild));
		}

		private void _removeEquipChild()
		{
			UnityEngine.Object.Destroy(UITweener.current.gameObject);
		}

		/// <summary>
		/// Clones the inactive template, names its sprite after the item id, adds it as a child and
		/// activates it.
		/// </summary>
		private UISprite _createItem(string ids)
		{
			GameObject itemObj = (GameObject)UnityEngine.Object.Instantiate(this.template.gameObject);
			UISprite item = itemObj.GetComponent<UISprite>();
			item.spriteName = ids;
			this.addChildGameObject(itemObj);
			item.gameObject.SetActive(true);
			return item;
		}

		/// <summary>
		/// Removes the binding added in Awake and disposes the timer before the base disposal.
		/// </summary>
		public override void dispose()
		{
			this.m_battleModel.removeDataBinding(new WModel.BindingDataDelegate(this.showEventOpenInfo), "eventOpenData");
			this.m_msgFightResult = null;
			this.m_battleModel = null;
			this.template = null;
			this.timer.dispose();
			this.m_bFullPlayed = false;
			base.dispose();
		}
	}
}
