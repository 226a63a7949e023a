/*
 * Checks the main view's top-bar and city functions: VIP and recharge, the money tree, renaming,
 * CD keys, sound settings, the five-star comment, help and notice, and refusals. start seeds the
 * role's nickname, level and yuan bao through edit, optionally adds an app entry that enables the
 * comment, runs any extra seed, then enters the game. settings, rename and openCDKey are the
 * navigation the tests share. Results are read from dumped labels and from the log lines of sent
 * commands and HTTP requests.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	/// <summary>The main view's functions, for the role "测试者" (GameServer's data/mainfn.json, tables.mainfn.json).</summary>
	public class MainFunctionTests
	{
		/// <summary>
		/// Regex.Replace rewrites every match in the file, and pattern is a regex, so literal
		/// braces must be escaped.
		/// </summary>
		private static void edit(Session s, string file, string pattern, string to)
		{
			string p = Path.Combine(s.dataDir, file);
			File.WriteAllText(p, Regex.Replace(File.ReadAllText(p), pattern, to));
		}

		/// <summary>In the game with the role; comment enables the five-star prompt for the UC build (bundle id "").</summary>
		private static Session start(int level = 1, int yuanBao = 100, bool comment = false, Action<Session> seed = null)
		{
			Session s = Session.Start(x =>
			{
				edit(x, "account.json", "\"NickName\": \"\"", "\"NickName\": \"测试者\"");
				// Every "Level" number in account.json is set, not just the first one.
				edit(x, "account.json", "\"Level\": \\d+", "\"Level\": " + level);
				edit(x, "account.json", "\"YuanBao\": \\d+", "\"YuanBao\": " + yuanBao);
				// Puts an entry keyed by the empty string at the front of the apps object. Its
				// comment URL is the one the comment test later waits for in the OpenURL log.
				if (comment) edit(x, "config.json", "\"apps\": \\{", "\"apps\": { \"\": { \"pay_type\": 0, \"comment_url\": \"http://127.0.0.1/comment\", \"comment_enabled\": 1 },");
				if (seed != null) seed(x);
			});
			s.EnterGame();
			// MainView's Start (which fetches its model) runs on the frame after it shows.
			s.Do("frames 3");
			return s;
		}

		private static string settings(Session s)
		{
			s.Do("click MainView/topBar/bnSetting");
			// seFlag signals the settings window is up. The returned dump lets callers check the
			// sound flags.
			return s.WaitFor("SysSettingWindow", "seFlag");
		}

		private static void rename(Session s, string name)
		{
			settings(s);
			s.Do("click SysSettingWindow/bnModifyName");
			s.WaitFor("ModifyNameWindow", "mInput");
			s.Do("input ModifyNameWindow/mInput " + name);
			// Stops at submitting, so each caller decides whether to confirm the cost prompt.
			s.Do("click ModifyNameWindow/bnSubmit");
		}

		/// <summary>The CD-key entry of the activities window (CPromotion mainType 1003), by its icon.</summary>
		private static void openCDKey(Session s)
		{
			s.Do("click MainView/topBar/bnActivity");
			string list = s.WaitFor("PromotionActsEntryWindow", "entry_cdkey");
			// Takes the item(Clone) name just before the line with the cdkey icon; \s+ spans the
			// newline and the indentation.
			s.Do("click " + Regex.Match(list, "(item\\(Clone\\)\\d+)\\s+icon sprite=\"entry_cdkey\"").Groups[1].Value + "/icon");
			s.WaitFor("CDkeyWindow", "txtContent");
		}

		[Fact]
		public void VipInfoAndRechargeListPayOnlyThroughUnpaidBilling()
		{
			using (Session s = start())
			{
				s.Do("click MainView/topBar/bnAddvip");
				string vip = s.WaitFor("VIPInfoWindow", "txtTitleLevel");
				Assert.Contains("txtTitleLevel label=\"VIP0 特权\"", vip);
				Assert.Contains("再充值[ff9812]￥1[-]，即可升级到[ff9812]VIP 1[-]", vip);
				Assert.Contains("txtDesc label=\"普通玩家\\n\"", vip);
				s.Do("click VIPInfoWindow/bnChong");
				// Pay id 2 is in the server's pay records, so it shows the repeat-buy text.
				s.WaitFor("TopUpWindow/list/item1", "txtFirstDesc label=\"首充双倍\"");
				s.WaitFor("TopUpWindow/list/item2", "txtBuyDesc label=\"300元宝\"");
				s.Do("click TopUpWindow/list/item1/bnBuy");
				s.WaitForLog("充值界面已关闭");
				// The order is posted but nothing is paid, so the yuan bao stay at 100 and the
				// first-pay double is still offered.
				Assert.Contains("POST /center/order -> 200", s.Log);
				Assert.Contains("txtYuanBao label=\"100\"", s.Dump("MainView/topBar/txtYuanBao"));
				Assert.Contains("txtFirstDesc label=\"首充双倍\"", s.Dump("TopUpWindow/list/item1"));
			}
		}

		[Fact]
		public void MoneyTreeSellsCoinsForYuanBaoThatGrowsWithEachBuy()
		{
			using (Session s = start())
			{
				s.Do("click MainView/topBar/bnAddCoins");
				string tree = s.WaitFor("YaoQianShuWindow", "txtCost");
				Assert.Contains("本次兑换 [ff9812]6000 银币[-]", tree);
				Assert.Contains("消耗 [ff9812]10 元宝[-]", tree);
				Assert.Contains("VIP0，今日还可兑换 3 次", tree);
				s.Do("click YaoQianShuWindow/bnBuy");
				s.WaitFor("TipLayer", "银币增加：6000");
				Assert.Contains("消耗 [ff9812]20 元宝[-]", s.WaitFor("YaoQianShuWindow", "今日还可兑换 2 次"));
				// The first buy costs 10 (100 to 90); the next costs 20 (90 to 70).
				s.WaitFor("MainView/topBar/txtYuanBao", "\"90\"");
				s.Do("click YaoQianShuWindow/bnClose");
				s.Do("click MainView/topBar/bnAddCoins");
				s.WaitFor("YaoQianShuWindow", "txtCost");
				s.Do("click YaoQianShuWindow/bnBuy");
				s.WaitFor("YaoQianShuWindow", "今日还可兑换 1 次");
				s.WaitFor("MainView/topBar/txtYuanBao", "\"70\"");
				// Closing buys nothing: one command 505 for each of the two buys.
				s.WaitForLog("成功发送命令:505,", 2);
				Assert.Equal(2, Regex.Matches(s.Log, "成功发送命令:505,").Count);
			}
		}

		[Fact]
		public void ModifyNameFromSettingsCostsYuanBao()
		{
			using (Session s = start(yuanBao: 150))
			{
				settings(s);
				s.Do("click SysSettingWindow/bnModifyName");
				string win = s.WaitFor("ModifyNameWindow", "txtOldName");
				Assert.Contains("txtOldName label=\"测试者\"", win);
				Assert.Contains("玩家改名需要消耗100元宝", win);
				s.Do("input ModifyNameWindow/mInput 新名字");
				s.Do("click ModifyNameWindow/bnSubmit");
				s.WaitFor("ExpendGoldTipWindow", "你确定要消耗100元宝来改名吗？");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("MainView/topBar/txtName", "新名字");
				// 150 - 100 leaves 50 after the confirmed rename.
				s.WaitFor("MainView/topBar/txtYuanBao", "\"50\"");
			}
		}

		[Fact]
		public void CDKeyMailsItsGiftAndGrantsVip()
		{
			using (Session s = start())
			{
				openCDKey(s);
				s.Do("input CDkeyWindow/txtContent XSLB2015");
				s.Do("click CDkeyWindow/bnOK");
				s.WaitFor("TipLayer", "领取完成，请打开邮件查收！");
				s.WaitFor("MainView/topBar/txtVip", "\"1\"");
				s.Do("click MainView/topBar/bnMail");
				s.WaitFor("MailWindow", "您的兑换码礼包已送达，请查收。");
			}
		}

		[Fact]
		public void SoundSwitchesStayOffAcrossARestart()
		{
			using (Session s = start())
			{
				Assert.DoesNotContain("(inactive)", settings(s));
				s.Do("click SysSettingWindow/sndSE");
				// Toggling sound effects hides their flag. After the restart it is still hidden,
				// while the music flag is untouched.
				Assert.Contains("seFlag (inactive)", s.Dump("SysSettingWindow"));
				s.Quit();
				s.startPlayer();
				s.EnterGame();
				s.Do("frames 3");
				string win = settings(s);
				Assert.Contains("seFlag (inactive)", win);
				Assert.DoesNotContain("bgmFlag (inactive)", win);
			}
		}

		[Fact]
		public void FiveStarCommentIsSentOnceAndTheButtonStaysHidden()
		{
			// Level 10 meets the comment's opening level, which the refusal test shows at 9.
			using (Session s = start(level: 10, comment: true))
			{
				s.Do("click MainView/topBar/bnComment");
				s.WaitFor("CommentWindow", "bnOK");
				s.Do("click CommentWindow/bnOK");
				s.WaitFor("MainView/topBar/bnComment", "(inactive)");
				s.WaitForLog("OpenURL http://127.0.0.1/comment");
				// The server's answer (the client shows none) tells it has flagged the role before the player quits.
				s.WaitForLog("收到服务器原始命令包:143");
				s.Quit();
				s.startPlayer();
				s.EnterGame();
				// After the restart the comment button starts hidden.
				s.WaitFor("MainView/topBar/bnComment", "bnComment (inactive)");
			}
		}

		[Fact]
		public void HelpAndSystemNoticeShowTheirTexts()
		{
			using (Session s = start())
			{
				s.Do("click MainView/city/bnShop");
				s.WaitFor("StoreWindow", "bnHelp");
				s.Do("click StoreWindow/bnHelp");
				s.WaitFor("HelpWindow", "商店出售各类道具。\\n\\n刷新商店需要消耗元宝。");
				// The login notice is still open over the store until closed here.
				s.Do("click SystemNoticeWindow/bnOK");
				Assert.Contains("SystemNoticeWindow (inactive)", s.Dump("TopLayer"));
				settings(s);
				s.Do("click SysSettingWindow/bnNotice");
				s.WaitFor("TopLayer", "本地服务器已开启");
			}
		}

		[Fact]
		public void CostsAndLevelLocksAreRefusedBeforeAnyRequest()
		{
			// 5 yuan bao cover neither the money tree's 10 nor a rename's 100, and level 9 is
			// below the comment's 10.
			using (Session s = start(level: 9, yuanBao: 5, comment: true))
			{
				s.Do("click MainView/topBar/bnAddCoins");
				s.WaitFor("YaoQianShuWindow", "txtCost");
				s.Do("click YaoQianShuWindow/bnBuy");
				s.WaitFor("TipLayer", "元宝不足");
				rename(s, "新名字");
				s.Do("click MainView/topBar/bnComment");
				s.WaitFor("TipLayer", "开放等级：10级");
				// No buy request and no command 9001 is sent, and the name is unchanged.
				Assert.DoesNotContain("成功发送命令:505", s.Log);
				Assert.DoesNotContain("成功发送命令:9001", s.Log);
				Assert.DoesNotContain("CommentWindow", s.Dump("TopLayer"));
				Assert.Contains("\"测试者\"", s.Dump("MainView/topBar/txtName"));
			}
		}

		[Fact]
		public void RefusedRenameAndCDKeysShowTheServersMessage()
		{
			// With useFlg switched to 1, the key that works in the CD-key test is refused as
			// already used.
			using (Session s = start(seed: x => edit(x, "mainfn.json", "\"useFlg\": 0", "\"useFlg\": 1")))
			{
				rename(s, "测试者");
				s.WaitFor("ExpendGoldTipWindow", "bnOK");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "新名字与原名字相同");
				// The refused rename keeps all 100 yuan bao.
				Assert.Contains("\"100\"", s.Dump("MainView/topBar/txtYuanBao"));
				openCDKey(s);
				s.Do("input CDkeyWindow/txtContent NOSUCHKEY");
				s.Do("click CDkeyWindow/bnOK");
				s.WaitFor("TipLayer", "兑换码不存在");
				s.Do("input CDkeyWindow/txtContent XSLB2015");
				s.Do("click CDkeyWindow/bnOK");
				s.WaitFor("TipLayer", "兑换码已被使用");
				// Neither refused key raised the VIP level.
				Assert.Contains("\"0\"", s.Dump("MainView/topBar/txtVip"));
			}
		}
	}
}
