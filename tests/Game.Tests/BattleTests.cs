/*
 * Tests the battle screen: map fights and their rewards, stage bosses, fast and offline fights,
 * battle settings, soul events and the world boss. Seed writes numeric role fields, boss tickets
 * and data-file edits into the session's dataDir; Enter starts the session and runs 30 frames, and
 * OpenBattle then opens the battle window. Fights take many frames, so the tests pass 900 as
 * WaitFor's third argument while waiting on the log. Several figures line up across tests: 40
 * silver and 20 experience per win, and 720 fights an hour.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Game.Tests
{
	public class BattleTests
	{
		private const string Log = "BattleWindow/battleField/log";

		/// <summary>
		/// An account with its role past the first guide (so battles run), these role fields ("Level=17,...") and
		/// boss tickets in the bag; each of edits ("file|from|to") replaces text in a data file.
		/// </summary>
		private static Action<Session> Seed(string fields = "", int tickets = 0, params string[] edits)
		{
			// The nickname is written first so later edits see it, and battle dumps then show it
			// as the role's name.
			return s =>
			{
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p).Replace("\"NickName\": \"\"", "\"NickName\": \"勇者\"");
				// "HelpId=100," comes ahead of fields, and empty entries are dropped, so an empty
				// fields string sets only HelpId. Each "Name=value" replaces every "Name": number
				// in the file, so only numeric fields can be set this way.
				foreach (string f in ("HelpId=100," + fields).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
					a = Regex.Replace(a, "\"" + f.Split('=')[0] + "\": \\d+", "\"" + f.Split('=')[0] + "\": " + f.Split('=')[1]);
				// Group 1 catches a "]" that closes the array right away, meaning the bag is
				// empty.
				Match m = Regex.Match(a, "\"bag\": \\[\\s*(\\])?");
				// The ticket goes after the opening bracket and its whitespace, before the "]"
				// when the bag is empty; only when other entries follow does it get a trailing
				// comma. With tickets at 0 the bag is left as it was.
				if (tickets > 0) a = a.Insert(m.Index + m.Length - (m.Groups[1].Success ? 1 : 0),
					"{ \"ItemId\": 9001, \"ItemTempletId\": 500003, \"ItemStack\": " + tickets + ", \"ItemQulity\": 3 }" + (m.Groups[1].Success ? "" : ","));
				File.WriteAllText(p, a);
				// Edits run after account.json is written, so an edit to that file sees the fields
				// and tickets already in place.
				foreach (string e in edits)
				{
					string[] x = e.Split('|');
					string f = Path.Combine(s.dataDir, x[0]);
					File.WriteAllText(f, File.ReadAllText(f).Replace(x[1], x[2]));
				}
			};
		}

		/// <summary>In the game, once the main view has started (and asked for its first fight).</summary>
		private static Session Enter(Action<Session> seed)
		{
			Session s = Session.Start(seed);
			s.EnterGame();
			s.Do("frames 30");
			return s;
		}

		private static Session OpenBattle(Action<Session> seed)
		{
			Session s = Enter(seed);
			s.Do("click bottomBar/bnFight");
			// The map button's line ending right after its name means the window is active.
			s.WaitFor("BattleWindow/midBar", "bnMap\n");
			return s;
		}

		[Fact]
		public void MapBattlePlaysItsRoundsToTheResultAndTheStageBossOpensTheNextStage()
		{
			using (Session s = OpenBattle(Seed()))
			{
				s.WaitFor("BattleWindow/battleField", "txtFightTip2 sprite=\"battle_ZhanDouShengLi\"", 900);
				string log = s.Dump(Log);
				Assert.Contains("[00FF00]你[-] 使用[1c8ee5]斩击[-]攻击[66FFFF]山贼[-]，造成[e51c1c]26[-]点伤害 [e51c1c]<死亡>[-]", log);
				Assert.Contains("战斗完毕,获得胜利!\\n你获得[FFFF00]40银币[-]\\n你获得[FFFF00]20经验[-]", log);
				string field = s.Dump("BattleWindow/battleField");
				Assert.Contains("txtMapTitle label=\"青石村外\"", field);
				Assert.Contains("txtName label=\"LV.1 勇者\"", field);

				s.Do("click BattleWindow/midBar/bnMap");
				string map = s.WaitFor("MapWindow", "青石村外");
				Assert.Contains("txtTitle label=\"落霞林\"", map);
				// Before the stage boss falls, the first map row has no boss button; after it
				// falls, that row gets one and the second row shows its sweep flag.
				Assert.DoesNotContain("bnFightBoss", s.Dump("MapWindow/listMaps/item(Clone)0"));
				s.Do("click MapWindow/listMaps/item(Clone)1/bnFightBoss");
				s.WaitFor("BattleWindow/battleField/txtNextTip", "下一场挑战BOSS：青石村外【石妖】");
				s.WaitFor(Log, "攻击[66FFFF]石妖[-]", 900);
				s.WaitFor(Log, "你获得[FFFF00]60银币[-]", 900);

				s.Do("click BattleWindow/midBar/bnMap");
				s.WaitFor("MapWindow/listMaps/item(Clone)0", "bnFightBoss");
				Assert.Contains("saodangFlag\n", s.Dump("MapWindow/listMaps/item(Clone)1"));
				s.Do("click MapWindow/bnWorldMap");
				string world = s.WaitFor("WorldMap", "campagin2");
				// Campaign 2 still shows an empty sprite and its lock flag.
				Assert.Contains("campagin2 sprite=\"\"\n      lockFlag\n", world);
				s.Do("click WorldMap/container/campagin1");
				s.WaitFor("MapWindow", "落霞林");
				s.Do("click MapWindow/listMaps/item(Clone)0");
				s.WaitFor("BattleWindow/battleField/txtNextTip", "下一场更换关卡：落霞林");
				s.WaitFor(Log, "攻击[66FFFF]林狼[-]", 900);
				Assert.Contains("txtMapTitle label=\"落霞林\"", s.Dump("BattleWindow/battleField"));
			}
		}

		[Fact]
		public void FastFightReportsTwoHoursOfFightsForYuanBao()
		{
			// Level 17 with 1700 MaxExp sets the role for fast fights.
			using (Session s = OpenBattle(Seed("Level=17,MaxExp=1700")))
			{
				s.Do("click BattleWindow/midBar/bnFast");
				Assert.Contains("快速战斗2小时将消耗[ff9812]10元宝[-]你确定要使用吗？你当前的VIP等级是[ff9812]0[-]，今天还能快速战斗[ff9812]3[-]次",
					s.WaitFor("ExpendGoldTipWindow", "txtContent"));
				s.Do("click ExpendGoldTipWindow/bnOK");
				string report = s.WaitFor("BattleFightReportWindow", "快速战斗报告");
				Assert.Contains("剩余快速战斗次数:[ffaa00]2[-]次", report);
				// Two hours at 720 fights an hour gives 1440 fights, and 1440 × 40 silver gives
				// the 57600 below.
				Assert.Contains("本次快速战斗[ff0000]2[-]小时[ff0000]0分钟[-]\\n在地图中战斗了[ff0000]1440[-]次\\n胜利：[ffaa00]1440[-]", report);
				Assert.Contains("共获得[ffaa00]57600[-]银币", report);
				// The 10 yuan bao spent leaves 90.
				s.WaitFor("MainView/topBar/txtYuanBao", "label=\"90\"");
			}
		}

		[Fact]
		public void OfflineFightsAreReportedOnReentryAndFastFightNeedsTimesLeft()
		{
			// offlineMinSeconds drops from 60 to 0 in battle.json, so a short time offline still
			// counts, and FastFightTimes=0 leaves no fast fights for the day.
			using (Session s = Session.Start(Seed("Level=17,MaxExp=1700,FastFightTimes=0", 0, "battle.json|\"offlineMinSeconds\": 60|\"offlineMinSeconds\": 0")))
			{
				s.EnterGame();
				s.Do("frames 30");
				// The player is stopped and restarted after six seconds of wall time, and entering
				// again brings up the offline report.
				s.Quit();
				Thread.Sleep(6000);
				s.startPlayer();
				s.EnterGame();
				Assert.Contains("在地图中战斗了", s.WaitFor("BattleFightReportWindow", "离线战斗报告"));
				s.Do("click bottomBar/bnFight");
				s.WaitFor("BattleWindow", "bnFast");
				s.Do("click BattleWindow/midBar/bnFast");
				s.WaitFor("TipLayer", "今日次数已经用完，请提升VIP等级");
			}
		}

		[Fact]
		public void BattleSettingsShowAndKeepTheAutoSellQualities()
		{
			using (Session s = OpenBattle(Seed()))
			{
				s.Do("click BattleWindow/midBar/bnSetting");
				string d = s.WaitFor("BattleSettingWindow", "check0\n    selectedState\n");
				Assert.Contains("check2\n    selectedState (inactive)", d);
				// Selects the third quality check and saves it to the server.
				s.Do("click BattleSettingWindow/check2");
				s.Do("click BattleSettingWindow/bnSave");
				s.WaitFor("TipLayer", "保存完成");
				// Unsaved changes are dropped: the next opening shows what the server kept.
				s.Do("click BattleWindow/midBar/bnSetting");
				s.Do("click BattleSettingWindow/check2");
				s.Do("click BattleSettingWindow/bnCancel");
				s.Do("click BattleWindow/midBar/bnSetting");
				d = s.WaitFor("BattleSettingWindow", "check2\n    selectedState\n");
				Assert.Contains("check0\n    selectedState\n", d);
				Assert.Contains("check3\n    selectedState (inactive)", d);
			}
		}

		[Fact]
		public void BossTicketsSweepABeatenBossOrBuyAnotherBossFight()
		{
			// Level 5 with GameMaxLevel=2 gives one beaten stage boss to sweep, FightBossTimes=0
			// leaves no daily boss fights, and 2 tickets go into the bag.
			using (Session s = OpenBattle(Seed("Level=5,MaxExp=500,GameMaxLevel=2,FightBossTimes=0", 2)))
			{
				s.Do("click BattleWindow/midBar/bnMap");
				s.WaitFor("MapWindow/txtBossTimes", "剩余BOSS挑战券数量：2");
				s.WaitFor("MapWindow/listMaps/item(Clone)1", "可挑战");
				s.Do("click MapWindow/listMaps/item(Clone)1/bnFightBoss");
				Assert.Contains("你确定要使用[e5761c]1个BOSS挑战券[-]来扫荡一次吗？", s.WaitFor("ExpendGoldTipWindow", "txtContent"));
				s.Do("click ExpendGoldTipWindow/bnOK");
				// A sweep with one ticket pays 60 silver and 30 experience and takes the tickets
				// from 2 to 1.
				Assert.Contains("获得银币：60", s.WaitFor("TipLayer", "获得经验：30"));
				s.WaitFor("MapWindow/txtBossTimes", "剩余BOSS挑战券数量：1");

				s.Do("click MapWindow/listMaps/item(Clone)0/bnFightBoss");
				// With no daily boss fights left, the unbeaten boss asks for a ticket.
				s.WaitFor("MsgBoxLayer", "今日挑战BOSS次数已用完，是否使用一张BOSS挑战券？");
				s.Do("click MsgBoxUI/bnYes");
				s.WaitFor("BattleWindow/battleField/txtNextTip", "下一场挑战BOSS：落霞林【树精】");
				s.WaitFor(Log, "攻击[66FFFF]树精[-]", 900);

				s.Do("click BattleWindow/midBar/bnMap");
				s.WaitFor("MapWindow/txtBossTimes", "剩余BOSS挑战券数量：0");
				s.WaitFor("MapWindow/listMaps/item(Clone)1", "可挑战");
				s.Do("click MapWindow/listMaps/item(Clone)1/bnFightBoss");
				// With no tickets left, even the sweep is refused.
				s.WaitFor("TipLayer", "BOSS挑战券不足");
				// The beaten boss opened campaign 2, whose map shows its stages.
				s.Do("click MapWindow/bnWorldMap");
				s.WaitFor("WorldMap", "campagin2");
				s.Do("click WorldMap/container/campagin2");
				Assert.Contains("txtTitle label=\"黄泉路\"", s.WaitFor("MapWindow", "幽冥谷"));
				// The session log must not mention _initGuide, since HelpId is already past the
				// first guide.
				Assert.DoesNotContain("_initGuide", s.Log);
			}
		}

		[Fact]
		public void CollectedSoulsFillTheGaugeThatOpensABattleEvent()
		{
			// The table's soul value goes from 50 to 100.
			using (Session s = OpenBattle(Seed("", 0, "tables.battle.json|\"ghost\": 50|\"ghost\": 100")))
			{
				string f = null;
				// Polls up to 60 times, 15 frames each, until at least two soul sprites appear; f
				// starts null, so ?? turns it into an empty string for the first count.
				for (int n = 0; n < 60 && Regex.Matches(f ?? string.Empty, "m_mcGhostTemplate\\(Clone\\) sprite").Count < 2; n++)
				{
					s.Do("frames 15");
					f = s.Dump("BattleWindow/battleField");
				}
				// Clicks a soul twice, 20 frames apart, which must then show the event button.
				s.Do("click BattleWindow/battleField/m_mcGhostTemplate(Clone)");
				s.Do("frames 20");
				s.Do("click BattleWindow/battleField/m_mcGhostTemplate(Clone)");
				s.WaitFor("BattleWindow/midBar", "bnEvent\n");
				s.Do("click BattleWindow/midBar/bnEvent");
				Assert.Contains("银币X500\\n获得一个宝藏：", s.WaitFor(Log, "获得一个宝藏"));
			}
		}

		[Fact]
		public void WorldBossIsFoughtRevivedCheeredRankedAndLeft()
		{
			// VipLevel=1 and the world boss window widened from 12:00–12:30 to the whole day let
			// the fight run at any hour.
			using (Session s = Enter(Seed("Level=30,MaxExp=3000,VipLevel=1", 0,
				"tables.battle.json|\"startTime\": \"12:00:00\", \"endDate\": \"\", \"endTime\": \"12:30:00\"|\"startTime\": \"00:00:00\", \"endDate\": \"\", \"endTime\": \"23:59:59\"")))
			{
				s.Do("click city/bnWorldBoss");
				s.WaitFor("WorldBossMapWindow", "开启时间\\n00:00-23:59");
				s.Do("click WorldBossMapWindow/bossList/boss1/bnFight");
				s.WaitFor("BattleWindow/battleField/txtNextTip", "下一场挑战世界BOSS");
				// 50000 - 49628 = 372, three hits of 124.
				s.WaitFor("BattleWindow/battleField/WorldBossUI", "txtHp label=\"49628/50000\"", 900);
				s.WaitFor(Log, "攻击[66FFFF]魔龙[-]，造成[e51c1c]124[-]点伤害");
				s.WaitFor(Log, "达到最大回合数，战斗失败！", 900);

				// Reviving skips the wait: the next fight is asked for at once.
				s.Do("click WorldBossUI/spBottom/bnRelive");
				s.WaitFor("ExpendGoldTipWindow", "你确定要花费[ff9812]20元宝[-]复活吗？");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("MainView/topBar/txtYuanBao", "label=\"80\"");
				// The fight after reviving takes another 372: 49628 - 372 = 49256. The 20 yuan bao
				// paid took the balance from 100 to 80.
				s.WaitFor("BattleWindow/battleField/WorldBossUI", "txtHp label=\"49256/50000\"");

				s.Do("click WorldBossUI/spBottom/bnBuff");
				s.WaitFor("ExpendGoldTipWindow", "鼓舞");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("BattleWindow/battleField/WorldBossUI/txtBuff", "鼓舞：10%攻击");
				// The cheer costs another 20, taking 80 to 60.
				s.WaitFor("MainView/topBar/txtYuanBao", "label=\"60\"");

				s.Do("click WorldBossUI/bnRanklist");
				// Two fights of 372 give the 744 damage shown.
				string rank = s.WaitFor("WorldBossRanklistWindow", "zhandouli label=\"伤害：744\"");
				Assert.Contains("我的排名：3", rank);
				Assert.Contains("name label=\"LV32 风清扬\"", rank);
				Assert.Contains("txtMyHurt label=\"我的伤害：744\"", rank);
				s.Do("click WorldBossRanklistWindow/bnClose");

				s.Do("click WorldBossUI/spBottom/bnQuit");
				s.WaitFor("MsgBoxUI", "你确定要退出吗？");
				s.Do("click MsgBoxUI/bnYes");
				s.WaitFor("BattleWindow/battleField/txtNextTip", "下一场回到普通关卡");
				// Leaving the boss hides its bottom bar.
				Assert.Contains("spBottom (inactive)", s.Dump("BattleWindow/battleField/WorldBossUI"));
			}
		}

		[Fact]
		public void WorldBossCheerWithoutYuanBaoShowsTheServersRefusal()
		{
			// With 10 yuan bao the cheer is refused by the server and the buff stays at 0%.
			using (Session s = Enter(Seed("Level=30,MaxExp=3000,VipLevel=1,YuanBao=10", 0,
				"tables.battle.json|\"startTime\": \"12:00:00\", \"endDate\": \"\", \"endTime\": \"12:30:00\"|\"startTime\": \"00:00:00\", \"endDate\": \"\", \"endTime\": \"23:59:59\"")))
			{
				s.Do("click city/bnWorldBoss");
				s.WaitFor("WorldBossMapWindow", "bnFight");
				s.Do("click WorldBossMapWindow/bossList/boss1/bnFight");
				s.WaitFor("BattleWindow/battleField/WorldBossUI", "bnBuff");
				s.Do("click WorldBossUI/spBottom/bnBuff");
				s.WaitFor("ExpendGoldTipWindow", "鼓舞");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "元宝不足");
				Assert.Contains("鼓舞：0%攻击", s.Dump("BattleWindow/battleField/WorldBossUI/txtBuff"));
			}
		}

		[Fact]
		public void SyncedFightInfoShowsTheHourlyFigures()
		{
			using (Session s = OpenBattle(Seed()))
			{
				// The hourly figures come with the first fight.
				s.WaitFor(Log, "造成");
				s.Do("click BattleWindow/midBar/bnInfo");
				string d = s.WaitFor("BattleSyncFightInfoWindow", "txtInfo");
				// At 5 seconds a fight, 3600 / 5 = 720 fights an hour; at 20 experience and 40
				// silver a win that is 14400 and 28800, with 3 fast fights still left.
				Assert.Contains("每小时战斗：[ffaa00]720[-]次\\n战斗平均时长：[ffaa00]5秒/场[-]\\n战斗胜率：[ffaa00]100%[-]", d);
				Assert.Contains("获得经验：[ffaa00]14400/小时[-]\\n获得银币：[ffaa00]28800/小时[-]", d);
				Assert.Contains("剩余快速战斗次数：[ffaa00]3[-]次", d);
			}
		}
	}
}
