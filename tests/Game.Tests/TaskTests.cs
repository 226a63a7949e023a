using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	/// <summary>Tasks, the seven-day rewards and sign-in, against GameServer's data/task.json.</summary>
	public class TaskTests
	{
		private static void edit(Session s, string file, string pattern, string to)
		{
			string p = Path.Combine(s.dataDir, file);
			File.WriteAllText(p, Regex.Replace(File.ReadAllText(p), pattern, to));
		}

		/// <summary>An account with its role "张三" at a level and VIP level; more edits as pairs of file, pattern, replacement.</summary>
		private static Session start(int level = 1, int vip = 0, params string[] edits)
		{
			Session s = Session.Start(x =>
			{
				edit(x, "account.json", "\"NickName\": \"\"", "\"NickName\": \"张三\"");
				edit(x, "account.json", "\"Level\": \\d+", "\"Level\": " + level);
				edit(x, "account.json", "\"VipLevel\": \\d+", "\"VipLevel\": " + vip);
				for (int i = 0; i < edits.Length; i += 3) edit(x, edits[i], edits[i + 1], edits[i + 2]);
			});
			// The main view's start asks for the task list before the black market, whose button then shows: windows
			// built from the task list (the activities' entries) read it only when they open.
			try { s.EnterGame(); s.WaitFor("MainView/topBar/bnBlackMarket", "bnBlackMarket\n"); }
			catch { s.Dispose(); throw; }
			return s;
		}

		private static void openEntry(Session s, string entry, string window)
		{
			s.Do("click MainView/topBar/bnActivity");
			string list = s.WaitFor("PromotionActsEntryWindow/list", entry);
			s.Do("click " + Regex.Match(list, "(item\\(Clone\\)\\d+)\\s+icon sprite=\"" + entry + "\"").Groups[1].Value + "/icon");
			s.WaitFor(window, "item");
		}

		[Fact]
		public void ClaimingATaskGoesOnToTheNextAndClearsTheMainViewEffect()
		{
			using (Session s = start())
			{
				Assert.DoesNotContain("TaskEffect (inactive)", s.Dump("MainView/TaskEffect"));
				s.Do("click MainView/topBar/bnTask");
				string list = s.WaitFor("TaskWindow/listTask", "初入江湖");
				Assert.Contains("txtProgress label=\"进度\\n已完成\"", list);
				s.Do("click TaskWindow/listTask/item(Clone)0/bnReceive");
				s.WaitFor("TipLayer", "获得银币：1000");
				Assert.Contains("获得经验：50", s.Dump("TipLayer"));
				list = s.WaitFor("TaskWindow/listTask", "小有所成");
				Assert.Contains("txtProgress label=\"进度\\n1/5\"", list);
				Assert.Contains("bnReceive (inactive)", list);
				Assert.Contains("TaskEffect (inactive)", s.Dump("MainView/TaskEffect"));
			}
		}

		[Fact]
		public void SignInGivesTodaysRewardDoubledForVipAndDoesTheDailyTask()
		{
			// Day 1 was signed on an earlier day: today is day 2, whose 20 YuanBao double from VIP 1. The normal tasks are all claimed.
			using (Session s = start(14, 1, "task.json", "\"signDays\": 0, \"signDate\": \"\"", "\"signDays\": 1, \"signDate\": \"2000-01-01\"",
				"task.json", "\"TaskSubId\": 1 },", "\"TaskSubId\": 2, \"TaskStatus\": 2 },"))
			{
				openEntry(s, "entry_1001", "SignInWindow/listTask");
				s.WaitFor("SignInWindow", "txtCount label=\"已累计签到1天\"");
				s.WaitFor("SignInWindow/listTask/item(Clone)1", "txtDay label=\"今天\"");
				s.Do("click SignInWindow/listTask/item(Clone)1");
				s.WaitFor("TipLayer", "获得元宝：40");
				s.WaitFor("SignInWindow/txtCount", "已累计签到2天");
				s.Do("click MainView/topBar/bnTask");
				s.WaitFor("TaskWindow", "listTask");
				s.Do("toggle TaskWindow/bnNormal");
				string daily = s.WaitFor("TaskWindow/listTask", "每日签到");
				Assert.Contains("txtProgress label=\"进度\\n已完成\"", daily);
				s.Do("click TaskWindow/listTask/item(Clone)0/bnReceive");
				s.WaitFor("TipLayer", "获得元宝：20");
				s.WaitFor("MainView/TaskEffect", "TaskEffect (inactive)");
			}
		}

		[Fact]
		public void SevenDayRewardIsClaimedOnceADay()
		{
			using (Session s = start())
			{
				openEntry(s, "entry_1002", "Day7RewardWindow/listItem");
				s.Do("click Day7RewardWindow/listItem/day1/bnGet");
				s.WaitFor("TipLayer", "获得：小还丹1");
				Assert.Contains("获得元宝：10", s.Dump("TipLayer"));
				s.WaitFor("Day7RewardWindow/listItem/day1", "YiLingQu_123x34");
				Assert.Contains("bnGet (inactive)", s.Dump("Day7RewardWindow/listItem/day1"));
				Assert.Contains("MingRiLingQu_123x34", s.Dump("Day7RewardWindow/listItem/day2"));
			}
		}

		[Fact]
		public void VipGiftsOpenWithTheVipLevelAndAFullBagRefusesAReward()
		{
			using (Session s = start(1, 1, "account.json", "\"packSize\": 50", "\"packSize\": 13", "account.json", "520001", "520003"))
			{
				s.Do("click MainView/topBar/bnAddvip");
				s.WaitFor("VIPInfoWindow/txtTitleLevel", "VIP1 特权");
				s.WaitFor("VIPInfoWindow/bnGetReward", "领 取");
				s.Do("click VIPInfoWindow/bnRight");
				Assert.Contains("达到[ff9812]VIP2[-]即可领取", s.Dump("VIPInfoWindow/txtVipTipText"));
				s.Do("click VIPInfoWindow/bnLeft");
				s.Do("click VIPInfoWindow/bnGetReward");
				s.WaitFor("TipLayer", "获得元宝：10000");
				s.WaitFor("VIPInfoWindow/bnGetReward", "已领取");
				// The seven days' pills would need a free place: the 13 of 13 are taken.
				openEntry(s, "entry_1002", "Day7RewardWindow/listItem");
				s.Do("click Day7RewardWindow/listItem/day1/bnGet");
				s.WaitFor("TipLayer", "背包已满");
				Assert.DoesNotContain("YiLingQu_123x34", s.Dump("Day7RewardWindow/listItem/day1"));
			}
		}
	}
}
