/*
 * Drives the game's activity screens end to end through a Session: each test seeds the account's
 * JSON data files, opens a screen by clicking its button, clicks through it and asserts on the
 * text dumps of the UI tree that Dump and WaitFor return. The seed builders are Action<Session>
 * delegates that rewrite files under the session's dataDir by plain text or regex replacement.
 * They are chained with + or +=, so a later edit runs on the text an earlier one wrote. Open,
 * WaitActive, WaitChange and Popup wrap the polling steps the tests repeat.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Each test disposes its Session through a using block, so the helpers hand over sessions that
	/// the caller then owns.
	/// </summary>
	public class ActivityTests
	{
		/// <summary>An account with a level 40 role holding this much yuan bao (and these bag items), the server open three days.</summary>
		private static Action<Session> Seed(int yuanBao = 5000, string bag = null)
		{
			// The edits match the file's exact formatting ("Key": value with one space), so text
			// laid out any other way is left as it was.
			return s =>
			{
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p);
				// The nickname is set only where it is exactly empty; other account text keeps its
				// name, and tests that look up the role by name rely on this value.
				a = a.Replace("\"NickName\": \"\"", "\"NickName\": \"测试\"");
				// Regex.Replace rewrites every "Level": number in the file, not only the first
				// one.
				a = Regex.Replace(a, "\"Level\": \\d+", "\"Level\": 40");
				a = Regex.Replace(a, "\"YuanBao\": \\d+", "\"YuanBao\": " + yuanBao);
				// The open time becomes midnight three calendar days before the local date, in
				// "yyyy-MM-dd 00:00:00" form; DemonLordClosedBeforeItsDay replaces this same field
				// again with today's date.
				a = Regex.Replace(a, "\"ServerOpenTime\": \"[^\"]*\"", "\"ServerOpenTime\": \"" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00\"");
				// Only the first "bag": [ is matched (count 1), and the given text goes ahead of
				// the existing entries with a comma after it, so bag must be one or more complete
				// JSON objects.
				if (bag != null) a = new Regex("\"bag\"\\s*:\\s*\\[").Replace(a, "\"bag\": [" + bag + ",", 1);
				File.WriteAllText(p, a);
			};
		}

		/// <summary>
		/// Starts a session, enters the game, clicks button and returns once window's dump contains
		/// text; with no seed the default Seed() is used (level 40, 5000 yuan bao).
		/// </summary>
		private static Session Open(string button, string window, string text, Action<Session> seed = null)
		{
			Session s = Session.Start(seed ?? Seed());
			s.EnterGame();
			s.Do("frames 10");
			s.Do("click " + button);
			s.WaitFor(window, text);
			return s;
		}

		/// <summary>Runs frames until the object at path is active.</summary>
		private static void WaitActive(Session s, string path)
		{
			// Only the first line of the dump, the object's own line, is checked, so inactive
			// children do not count. Polling stops at n = 41, after 41 rounds of 15 frames (615
			// frames), with a TimeoutException.
			for (int n = 0; s.Dump(path).Split('\n')[0].Contains("(inactive)"); n++)
			{
				if (n > 40) throw new TimeoutException(path + " stays inactive");
				s.Do("frames 15");
			}
		}

		/// <summary>Runs frames until the text under path changes (a countdown ticking).</summary>
		private static void WaitChange(Session s, string path)
		{
			// The whole dump is compared with the one taken on entry; n counts frames, so the
			// limit is 40 rounds of 15, 600 frames, before the TimeoutException.
			string was = s.Dump(path);
			for (int n = 0; s.Dump(path) == was; n += 15)
			{
				if (n >= 600) throw new TimeoutException(path + " stays " + was);
				s.Do("frames 15");
			}
		}

		private static string Popup(Session s, string text)
		{
			// Returns the tip layer's popup dump once it shows text, passing 60 as WaitFor's third
			// argument.
			return s.WaitFor("TipLayer/PopUpTextView", text, 60);
		}

		/// <summary>
		/// Fight tests wait on this log for the reward line, with 900 as WaitFor's third argument.
		/// </summary>
		private const string BattleLog = "BattleWindow/battleField/log";

		/// <summary>Seed() with the role at this level past the first guide (so fights play); each edit ("file|from|to") replaces text in a data file.</summary>
		private static Action<Session> Fighter(int level, params string[] edits)
		{
			// Delegate combination runs Seed() first, so the level set here replaces Seed's 40,
			// and an edit can match text Seed wrote, such as "YuanBao": 5000.
			return Seed() + (s =>
			{
				string p = Path.Combine(s.dataDir, "account.json");
				File.WriteAllText(p, Regex.Replace(Regex.Replace(File.ReadAllText(p), "\"HelpId\": \\d+", "\"HelpId\": 100"), "\"Level\": \\d+", "\"Level\": " + level));
				// Each edit splits on '|' into file, old text and new text; Replace changes every
				// occurrence and leaves the file as it was when the old text is missing. A '|'
				// inside either text would shift the parts.
				foreach (string[] x in Array.ConvertAll(edits, e => e.Split('|')))
					File.WriteAllText(p = Path.Combine(s.dataDir, x[0]), File.ReadAllText(p).Replace(x[1], x[2]));
			});
		}

		[Fact]
		public void MiningDigsSpeedsUpAndHarvests()
		{
			using (Session s = Open("city/bnDigMine", "DigMineWindow", "铁矿洞"))
			{
				Assert.Contains("LV.1  0/100", s.Dump("DigMineWindow/mLevel"));
				s.Do("click mputongList/item(Clone)1/bn_start");
				Assert.Contains("采矿时间", s.WaitFor("DigMineTimeWindow", "2小时0分钟"));
				// Picks the second time option in the mining time list.
				s.Do("click DigMineTimeWindow/listTimes/time2/txtDesc");
				string cell = s.WaitFor("mputongList/item(Clone)1", "bn_jiasu");
				// The regex accepts a cost of either 60 or 61 yuan bao for the speed-up.
				Assert.Matches("消耗6[01]元宝", cell);
				Assert.Contains("空闲矿工：0/1", s.Dump("DigMineWindow/mxiankuanggong"));
				s.Do("click mputongList/item(Clone)1/bn_jiasu");
				s.WaitFor("ExpendGoldTipWindow", "来加速采矿吗");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("mputongList/item(Clone)1", "收矿");
				s.Do("click mputongList/item(Clone)1/bn_shouhuo");
				Assert.Contains("采矿收获", s.WaitFor("ExplodeMineAwardWindow", "玄铁矿x20"));
				// After the harvest the level bar reads 60 of 100, and the speed-up count left is
				// 2.
				Assert.Contains("剩余加速次数[ff9812]2", s.WaitFor("DigMineWindow", "LV.1  60/100"));
			}
		}

		[Fact]
		public void MiningHireNeedsYuanBaoAndBombBlastsTheMine()
		{
			// The account holds 100 yuan bao and one stack of item template 500068, which the bomb
			// list then shows as x1.
			using (Session s = Open("city/bnDigMine", "DigMineWindow", "铁矿洞", Seed(100, "{ \"ItemId\": 900, \"ItemTempletId\": 500068, \"ItemStack\": 1 }")))
			{
				s.Do("click DigMineWindow/zhaomu");
				Assert.Contains("还能招募[ff9812]2[-]次", s.WaitFor("ExpendGoldTipWindow", "500元宝")); // 1 hired of 3
				s.Do("click ExpendGoldTipWindow/bnOK");
				// 100 yuan bao is below the 500 asked, so the hire is refused and the free miners
				// stay at 1/1.
				Popup(s, "元宝不足");
				Assert.Contains("空闲矿工：1/1", s.Dump("DigMineWindow/mxiankuanggong"));
				s.Do("click mputongList/item(Clone)1/bn_Bomb");
				Assert.Contains("炸弹类型", s.WaitFor("DigMineTimeWindow", "小型炸弹[fece6e]x1"));
				s.Do("click DigMineTimeWindow/listTimes/time2/txtDesc");
				// Only one bomb is held, so the second option is refused and the first one then
				// succeeds.
				Popup(s, "炸弹数量不够！");
				s.Do("click DigMineTimeWindow/listTimes/time1/txtDesc");
				Assert.Contains("炸矿收获", s.WaitFor("ExplodeMineAwardWindow", "玄铁矿x10"));
			}
		}

		[Fact]
		public void TeamDungeonShowsStagesMembersAndBuysAnAttempt()
		{
			using (Session s = Open("city/bnDragonCity", "DragonCityWindow", "龙城外围", Fighter(40)))
			{
				// The "(00:" prefix is the start of the countdown text next to the attempt count.
				s.WaitFor("DragonCityWindow/fightCount", "总次数:1/3(00:");
				string d = s.WaitFor("DragonCityWindow", "可挑战:2次");
				Assert.Contains("45级开放", d);
				s.WaitFor("DragonCityWindow/listMember", "云中鹤");
				s.Do("click DragonCityWindow/bnAddTimes");
				s.WaitFor("ExpendGoldTipWindow", "20元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("DragonCityWindow/fightCount", "总次数:2/3");
				s.Do("frames 70");
				s.Do("click DragonCityWindow/bnRefresh");
				Assert.Contains("柳如烟", s.WaitFor("DragonCityWindow/listMember/item(Clone)0", "LV 36"));
				// Two teammates beside the role: the fight plays to its end and its coins.
				s.Do("click listMember/item(Clone)0");
				s.Do("click listMember/item(Clone)1");
				s.Do("click listStage/item(Clone)1/bnAttack");
				// The fight runs to its end, so WaitFor gets 900 rather than its default.
				s.WaitFor(BattleLog, "你获得[FFFF00]12000银币[-]", 900);
				Assert.Contains("txtName label=\"LV.36 柳如烟\"", s.Dump("BattleWindow/battleField"));
				s.Do("click bottomBar/bnHome");
				s.Do("click city/bnDragonCity");
				// Reopened from the home button, the attempts left fall from 2 to 1 after the
				// fight.
				s.WaitFor("DragonCityWindow", "可挑战:1次");
			}
		}

		[Fact]
		public void HeroTowerSweepsClaimsResetsAndRanks()
		{
			using (Session s = Open("city/bnOperation", "HeroTowerWindow", "历史记录:2层"))
			{
				Assert.Contains("可快速战斗至第2层", s.Dump("HeroTowerWindow/ResetLabel"));
				s.Do("click HeroTowerWindow/bnFastFight");
				s.WaitFor("HeroTowerWindow/mRecordLabel", "当前位置：2层");
				s.Do("click floor2/fightUI/bnGetReward");
				s.WaitFor("MsgBoxLayer", "终止本次武神塔挑战");
				s.Do("click MsgBoxUI(Clone)/bnYes");
				s.WaitFor("HeroTowerWindow/ResetLabel", "本次可免费重置");
				s.Do("click HeroTowerWindow/bnReset");
				s.WaitFor("MsgBoxLayer", "将要重置");
				s.Do("click MsgBoxUI(Clone)/bnYes");
				s.WaitFor("HeroTowerWindow/mRecordLabel", "当前位置：1层");
				s.Do("click HeroTowerWindow/bnRank");
				s.WaitFor("HeroTowerListWindow", "测试");
				Assert.Contains("LV.45  云中鹤", s.Dump("HeroTowerListWindow/mAIList/item(Clone)0"));
				// BagTests.Cell finds the ranking row that holds the nickname Seed wrote, and that
				// row must show rank 4.
				Assert.Contains("txtRank label=\"4\"", s.Dump(BagTests.Cell(s, "HeroTowerListWindow/mAIList", "测试")));
			}
		}

		[Fact]
		public void DemonLordSweepsClaimsScoreRewardAndRanks()
		{
			// The first edit widens the table's 12:00 to 14:00 window to the whole day, so the
			// test passes at any hour; the second lowers Seed's 5000 yuan bao to 100, which needs
			// Seed to have run first.
			using (Session s = Open("topBar/bnMozun", "MozunWindow", "当前能量", Fighter(40, "tables.activity.json|\"12:00:00\", \"boonEndTime1\": \"14:00:00\"|\"00:00:00\", \"boonEndTime1\": \"23:59:59\"", "account.json|\"YuanBao\": 5000|\"YuanBao\": 100")))
			{
				Assert.Contains("我的积分：60", s.Dump("laixiView/txtMyPoints"));
				s.Do("click laixiView/bnSecKill");
				// One kill raises the points from 60 to 120.
				s.WaitFor("laixiView/txtMyPoints", "我的积分：120");
				Assert.Contains("再次现身", s.Dump("laixiView/txtNextTime"));
				s.Do("click laixiView/bnSecKill");
				Popup(s, "魔尊尚未现身");
				s.Do("click laixiView/bnPointsRewards");
				s.WaitFor("MozunPointsRewardWindow", "所需积分\\n[3cc800]50");
				s.Do("click rankList/cell(Clone)0/toReward");
				s.WaitFor("MozunPointsRewardWindow/rankList/cell(Clone)0", "200");
				s.Do("click laixiView/bnPointsRank");
				string rank = s.WaitFor("MozunPointsRankWindow", "云中鹤");
				Assert.Contains("420分", rank);
				Assert.Contains("达到100积分即可进入排行榜", rank);
				Assert.Contains("我的排名：未上榜", rank);
				// In the bonus hours the five-star boss's all-out attack costs what is shown: 3 - 2 - 1 = 0.
				s.Do("click laixiView/bn5Stars");
				s.WaitFor("ExpendGoldTipWindow", "5星");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("laixiView/txtAdvCost", "消耗[ffbe57]0点[-]能量");
				s.Do("click laixiView/bnAdvChallenge");
				s.WaitFor(BattleLog, "你获得[FFFF00]1积分[-]", 900);
				s.Do("click bottomBar/bnHome");
				s.Do("click topBar/bnMozun");
				s.WaitFor("laixiView/txtEnergyPoints", "当前能量:[ffbe57]3/20[-]");
				// The five-star boss took all 100 yuan bao: the server refuses the rivals' refresh, and the countdowns still run.
				s.Do("toggle MozunWindow/toggTypes");
				s.Do("click grabView/bnRefresh");
				s.WaitFor("ExpendGoldTipWindow", "来刷新吗");
				s.Do("click ExpendGoldTipWindow/bnOK");
				Popup(s, "元宝不足");
				// The countdown must still tick after the refusal; WaitChange throws if it stays
				// unchanged for 600 frames.
				WaitChange(s, "grabView/txtTimesTip");
			}
		}

		[Fact]
		public void DemonLordClosedBeforeItsDay()
		{
			Action<Session> seed = Seed();
			// += adds an edit that runs after Seed's and overwrites its open time with today's
			// date.
			seed += s =>
			{
				string p = Path.Combine(s.dataDir, "account.json");
				File.WriteAllText(p, Regex.Replace(File.ReadAllText(p), "\"ServerOpenTime\": \"[^\"]*\"", "\"ServerOpenTime\": \"" + DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00\""));
			};
			// With the server opened today, the window reports the event about 2 days away.
			using (Session s = Open("topBar/bnMozun", "MozunWindow", "天内到来", seed))
				Assert.Contains("魔尊大约在 2 天内到来", s.Dump("MozunWindow/txtUnopen"));
		}

		[Fact]
		public void ArenaShowsRivalsRankingAwardsAndBuysAFight()
		{
			using (Session s = Open("city/bnArena", "PalaistraWindow", "排名：3", Fighter(60)))
			{
				string d = s.Dump("PalaistraWindow/Player");
				Assert.Contains("paiming label=\"4\"", d);
				Assert.Contains("挑战剩余次数：0", d);
				s.Do("click AIList/item(Clone)0/juedou");
				Popup(s, "你的战斗次数已用完！");
				s.Do("click PalaistraWindow/bnBuy");
				s.WaitFor("ExpendGoldTipWindow", "今天还可购买次数[ff9812]5");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("PalaistraWindow/Player", "挑战剩余次数：1");
				s.Do("click PalaistraWindow/shiqiangzhanshen");
				Assert.Contains("LV.36柳如烟", s.WaitFor("PalaistraListWindow", "排名：5"));
				s.Do("click PalaistraWindow/BtnAward");
				Assert.Contains("[3cc800]第4-10名:银币:20000", s.WaitFor("PalaistraAwardWindow", "第1名"));
				s.Do("click AIList/item(Clone)0/icon");
				Assert.Contains("LV.45", s.WaitFor("ArenaRoleWindow/infoView", "云中鹤"));
				// The bought fight plays on the arena's map to its arena points.
				s.Do("click PalaistraWindow/AIList/item(Clone)2/juedou");
				s.WaitFor(BattleLog, "你获得[FFFF00]10竞技点[-]", 900);
				Assert.Contains("txtMapTitle label=\"竞技场\"", s.Dump("BattleWindow/battleField"));
			}
		}

		[Fact]
		public void PromotionsClaimBuyAndDraw()
		{
			// The added lambda replaces an empty activities object with entry 3104 holding a
			// recorded value of 30; it changes nothing unless the file has exactly "activities":
			// {}.
			using (Session s = Open("topBar/bnPromotion", "PromotionMainWindow", "entry_vipgift", Seed() + (x =>
			{
				string p = Path.Combine(x.dataDir, "activity.json");
				File.WriteAllText(p, File.ReadAllText(p).Replace("\"activities\": {}", "\"activities\": {\"3104\": {\"ActivityId\": 3104, \"RecorderValue\": [{\"Key\": 1, \"Value\": 30}]}}"));
			})))
			{
				s.Do("click " + BagTests.Cell(s, "PromotionMainWindow/list", "entry_openserver") + "/icon");
				s.WaitFor("PromotionOpenServerWindow", "等级达到30级");
				s.Do("click PromotionOpenServerWindow/list/item(Clone)0/spGet/bnGet");
				Popup(s, "请先购买开服基金");
				// The buy button is polled until active before it is clicked.
				WaitActive(s, "PromotionOpenServerWindow/bnBuy");
				s.Do("click PromotionOpenServerWindow/bnBuy");
				s.WaitFor("ExpendGoldTipWindow", "300元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("PromotionOpenServerWindow/bnBuy", "bnBuy (inactive)");
				s.Do("click PromotionOpenServerWindow/list/item(Clone)0/spGet/bnGet");
				s.WaitFor("PromotionOpenServerWindow/list/item(Clone)0", "已领取");
				Assert.Contains("未达成", s.Dump("PromotionOpenServerWindow/list/item(Clone)1"));
				s.Do("click topBar/bnFlashGhost");
				s.WaitFor("PromotionFlashPetWindow", "本次免费");
				// The server ranks the 30 points it holds for the role.
				s.Do("click PromotionFlashPetWindow/bnRanklist");
				// The 30 points seeded into activity 3104 show up as the role's ranking score.
				Assert.Contains("txtMyScroe label=\"30\"", s.WaitFor("PromotionConsumRanklistWindow", "测试[-]\\n[1c8ee5]积分:30"));
				s.Do("click PromotionConsumRanklistWindow/bnClose");
				// The ranking window must be inactive before the next click reaches the window
				// under it.
				s.WaitFor("TopLayer", "PromotionConsumRanklistWindow (inactive)");
				s.Do("click PromotionFlashPetWindow/bnGet1");
				s.WaitFor("PromotionFlashPetWindow/txtFree", "188元宝");
				Assert.Contains("txtVip label=\"40\"", s.Dump("PromotionFlashPetWindow"));
				// The session log must hold no "Exception" text after the draw.
				Assert.DoesNotContain("Exception", s.Log);
				s.Do("click topBar/bnFirstCharge");
				string fc = s.WaitFor("PromotionFirstChargeWindow", "红宝石");
				Assert.Contains("首次充值任意金额即可领取", fc);
				Assert.Contains("bnGet (inactive)", fc);
				s.Do("click bottomBar/bnPets");
				Assert.Contains("元神数量：4/120", s.WaitFor("GhostWindow", "[ffaa00]神雀[-]"));
			}
		}

		[Fact]
		public void PromotionVipGiftSellsOnceGivingArenaPointsAndMonthCardIsClaimed()
		{
			Action<Session> seed = Seed();
			// Sets 30 paid month-card days in activity.json, which the month-card window then
			// shows as 30 days left.
			seed += s => { string p = Path.Combine(s.dataDir, "activity.json"); File.WriteAllText(p, File.ReadAllText(p).Replace("\"PayMonthCardDays\": 0", "\"PayMonthCardDays\": 30")); };
			using (Session s = Open("topBar/bnPromotion", "PromotionMainWindow", "entry_vipgift", seed))
			{
				s.Do("click " + BagTests.Cell(s, "PromotionMainWindow/list", "entry_vipgift") + "/icon");
				s.WaitFor("PromotionMultiTypeWindow", "现价50元宝");
				Assert.Contains("未达成", s.Dump("PromotionMultiTypeWindow/list/item(Clone)1"));
				s.Do("click PromotionMultiTypeWindow/list/item(Clone)0/spBuy/bnGet");
				s.WaitFor("ExpendGoldTipWindow", "50元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("PromotionMultiTypeWindow/list/item(Clone)0", "已购买");
				s.Do("click topBar/bnPromotion");
				s.WaitFor("PromotionMainWindow", "entry_monthcard");
				s.Do("frames 10");
				s.Do("click " + BagTests.Cell(s, "PromotionMainWindow/list", "entry_monthcard") + "/icon");
				string d = s.WaitFor("PromotionMonthCardWindow", "还可领[ff7d26]30[-]天");
				Assert.Contains("￥25", d);
				Assert.Contains("spYearGet (inactive)", d);
				s.Do("click PromotionMonthCardWindow/bnGetMonth");
				s.WaitFor("TipLayer", "获得100元宝");
				// 5000 yuan bao, minus 50 for the gift, plus 100 from the month card, gives 5050.
				s.WaitFor("MainView/topBar/txtYuanBao", "5050");
				s.Do("click city/bnArena");
				// The gift bought earlier shows in the arena as 20 points.
				s.WaitFor("PalaistraWindow/Player", "rongyuzhi label=\"20\"");
			}
		}

		[Fact]
		public void LevelRushRanksTheRolesByLevel()
		{
			using (Session s = Open("topBar/bnPromotion", "PromotionMainWindow", "entry_levelrush"))
			{
				s.Do("click " + BagTests.Cell(s, "PromotionMainWindow/list", "entry_levelrush") + "/icon");
				string d = s.WaitFor("LevelRushWindow", "达到[ff9812]50[-]级奖励");
				s.WaitFor("LevelRushWindow/list/item(Clone)0", "云中鹤[-]\\n[1c8ee5]LV.45");
				// The seeded level 40 role ranks third, below the level 45 entry in row 0.
				s.WaitFor("LevelRushWindow/list/item(Clone)2", "测试[-]\\n[1c8ee5]LV.40");
				s.WaitFor("LevelRushWindow/list/item(Clone)9", "暂无玩家上榜");
				Assert.Contains("活动结束时间：[1c8ee5]2037年12月31日", d);
			}
		}

		[Fact]
		public void WorldEventsGiveTheBossItsOpenState()
		{
			using (Session s = Open("city/bnWorldBoss", "WorldBossMapWindow", "开启时间"))
			{
				string d = s.Dump("WorldBossMapWindow/bossList/boss1");
				TimeSpan t = DateTime.Now.TimeOfDay;
				// Bounds are strict and read from the local clock, so at exactly 12:00:00 the boss
				// counts as closed.
				bool open = t > new TimeSpan(12, 0, 0) && t < new TimeSpan(12, 30, 0);
				Assert.Contains("12:00-12:30", d);
				// Carriage returns are removed so "bnFight\n" matches the button's line when it
				// ends right after its name, the form an active object takes in the dump.
				Assert.Contains(open ? "bnFight\n" : "bnFight (inactive)", d.Replace("\r", string.Empty));
			}
		}
	}
}
