/*
 * Checks the new-player guide: which window raises which step, how steps pause the battle, and
 * that finished or skipped steps survive a restart. NewPlayer fills the empty nickname before the
 * game starts. Enter closes the login notice, under which no guide step shows. Restart quits and
 * starts the player again on the same data directory, so the guide state must come back from what
 * was saved.
 */
using System;
using System.IO;
using Xunit;

namespace Game.Tests
{
	public class GuideTests
	{
		/// <summary>A role fresh from creation: no guide step kept yet (HelpId 0).</summary>
		private static void NewPlayer(Session s)
		{
			string p = Path.Combine(s.dataDir, "account.json");
			File.WriteAllText(p, File.ReadAllText(p).Replace("\"NickName\": \"\"", "\"NickName\": \"新手\""));
		}

		/// <summary>Into the game and past the login's notice, which stays open over the city until closed.</summary>
		private static void Enter(Session s)
		{
			s.EnterGame();
			// Gives the notice frames to open before its OK is clicked.
			s.Do("frames 15");
			s.Do("click SystemNoticeWindow/bnOK");
		}

		private static void Restart(Session s)
		{
			s.Quit();
			s.startPlayer();
			Enter(s);
			s.Do("frames 30");
		}

		[Fact]
		public void StepsFireFromTheWindowsTheyNameAndAFinishedStepIsKeptOverARestart()
		{
			using (Session s = Session.Start(NewPlayer))
			{
				s.EnterGame();
				s.Do("frames 30");
				// While the notice is open, the first guide step does not show.
				Assert.DoesNotContain("点击这里开始战斗", s.Dump());
				s.Do("click SystemNoticeWindow/bnOK");
				string box = s.WaitFor("GuideUI", "点击这里开始战斗");
				Assert.Contains("  targetBtn\n", box);
				Assert.Contains("  skipGuide\n", box);
				Assert.Contains("轻触箭头指示区域继续", s.Dump("GuideLayer/guidingTip"));

				s.Do("click GuideUI/targetBtn");
				s.WaitFor("NormalLayer", "BattleWindow");
				box = s.WaitFor("GuideUI", "战斗会自动进行");
				// During the battle step the arrow target and the skip button are hidden.
				Assert.Contains("targetBtn (inactive)", box);
				Assert.Contains("skipGuide (inactive)", box);

				Restart(s);
				// The finished first step is not shown again after the restart.
				Assert.DoesNotContain("点击这里开始战斗", s.Dump());
				s.Do("click bottomBar/bnFight");
				s.WaitFor("GuideUI", "战斗会自动进行");
				// No damage line appears while the guide holds the battle.
				Assert.DoesNotContain("造成", s.Dump("BattleWindow/battleField/log"));
				// The battle stays paused through the battle steps; finishing step 8 lets it run.
				foreach (string tip in new[] { "每场战斗都会在这里记录", "胜利后可获得银币和经验", "失败后稍作休整即可再次挑战", "提升等级和装备可以提高战力", "战斗设置可以调整自动战斗", "战斗说明完毕，祝你好运" })
				{
					s.Do("click GuideUI/modal");
					s.WaitFor("GuideUI", tip);
				}
				s.Do("click GuideUI/modal");
				s.WaitFor("BattleWindow/battleField/log", "造成");
				s.WaitFor("GuideLayer", "GuideUI(Clone) (inactive)");
				s.Do("click bottomBar/bnHome");
				s.WaitFor("GuideUI", "回到主城，这里可以进入各个玩法");
				s.Do("click GuideUI/modal");
				s.Do("frames 30");
				Assert.Contains("GuideUI(Clone) (inactive)", s.Dump("GuideLayer"));
			}
		}

		[Fact]
		public void SkippingJumpsPastTheSkipToStepAndTheServerKeepsIt()
		{
			using (Session s = Session.Start(NewPlayer))
			{
				Enter(s);
				s.WaitFor("GuideUI", "点击这里开始战斗");
				s.Do("click GuideUI/skipGuide");
				s.WaitFor("GuideUI", "回到主城，这里可以进入各个玩法");
				// Skipping jumps to the home-city step without opening the battle.
				Assert.DoesNotContain("BattleWindow", s.Dump("NormalLayer"));

				Restart(s);
				s.WaitFor("GuideUI", "回到主城，这里可以进入各个玩法");
			}
		}
	}
}
