/*
 * Plays chat, mail and guild flows through a Session and checks the UI text and YuanBao against
 * the values seeded in the data files. start uses edit to rewrite account.json, and optionally
 * social.json, in the session's data directory, then enters the game. Every test takes its
 * settings from its own start call. Each test clicks through windows in order and waits on the
 * text each step should produce. Where a list only shrinks, it uses waitGone instead, because
 * WaitFor waits for text to appear.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	/// <summary>Chat, mail and the guild, against the members GameServer's data/social.json holds.</summary>
	public class SocialTests
	{
		/// <summary>
		/// Regex.Replace changes every match in the file, not just the first. A pattern that
		/// matches nothing leaves the file as it was, so a wrong pattern fails silently.
		/// </summary>
		private static void edit(Session s, string file, string pattern, string to)
		{
			string p = Path.Combine(s.dataDir, file);
			File.WriteAllText(p, Regex.Replace(File.ReadAllText(p), pattern, to));
		}

		/// <summary>An account with its role "张三": level, YuanBao, VIP level; leader makes it the leader of 龙腾天下 (in 李四's place).</summary>
		private static Session start(int level = 25, int yuanBao = 500, int vip = 2, bool leader = false, string social = null, string to = null)
		{
			Session s = Session.Start(x =>
			{
				// Each \\d+ pattern replaces whatever number the file holds, and the empty
				// NickName becomes 张三.
				edit(x, "account.json", "\"NickName\": \"\"", "\"NickName\": \"张三\"");
				edit(x, "account.json", "\"Level\": \\d+", "\"Level\": " + level);
				edit(x, "account.json", "\"YuanBao\": \\d+", "\"YuanBao\": " + yuanBao);
				edit(x, "account.json", "\"VipLevel\": \\d+", "\"VipLevel\": " + vip);
				// leader swaps one CharacterId for another wherever it appears in social.json.
				// social and to add one more free-form pattern edit, applied only when social is
				// given.
				if (leader) edit(x, "social.json", "\"CharacterId\": 30002", "\"CharacterId\": 20001");
				if (social != null) edit(x, "social.json", social, to);
			});
			// If entering fails, the session is disposed before the exception is rethrown, so a
			// failed start does not leave it open. Five frames then let the main view settle.
			try { s.EnterGame(); s.Do("frames 5"); }
			catch { s.Dispose(); throw; }
			return s;
		}

		private static void waitGone(Session s, string path, string text)
		{
			// Polls up to 40 times, letting 15 frames pass each time, and fails only if the text
			// is still in the dump after that.
			for (int i = 0; i < 40 && s.Dump(path).Contains(text); i++) s.Do("frames 15");
			Assert.DoesNotContain(text, s.Dump(path));
		}

		private static void guildWindow(Session s, string text)
		{
			// The awaited text shows which state the window is in: bnJoinSocity for a role outside
			// a guild, or the guild name for a member.
			s.Do("click bottomBar/bnSociaty");
			s.WaitFor("SociatyWindow", text);
		}

		[Fact]
		public void ChatSendsToTheWorldAndListsActiveRoles()
		{
			using (Session s = start())
			{
				// The history has come when its badge shows.
				s.WaitFor("MainView/topBar/bnChat", "spNew\n");
				s.Do("click MainView/topBar/bnChat");
				s.WaitFor("ChatWindow/listItems", "血盟战今晚开打");
				s.Do("input ChatWindow/txtInput 大家好");
				s.Do("click ChatWindow/bnSend");
				string list = s.WaitFor("ChatWindow/listItems", "大家好");
				// The sender's name is shown with its VIP level, which is 2 from start's default.
				Assert.Contains("txtName label=\"[00ddfc]张三[-][ff7529](VIP 2)[-]\"", list);
				s.Do("click ChatWindow/bnActiveRole");
				// The active roles include the player's own role, 张三.
				foreach (string n in new[] { "王五", "孙七", "张三" }) s.WaitFor("ChatRoleWindow", "txtName label=\"" + n + "\"");
				s.Do("click ChatWindow/bnExit");
				// Exiting leaves the chat window in the top layer, marked inactive.
				s.WaitFor("TopLayer", "ChatWindow (inactive)");
			}
		}

		[Fact]
		public void ChatNeedsLevelTenAndAGuildForTheGuildChannel()
		{
			// Level 9 is one below the chat level of 10, so sending is refused. The second session
			// at level 25 passes that check, but outside any guild it cannot use the channel that
			// worldType toggles to.
			using (Session s = start(level: 9))
			{
				s.Do("click MainView/topBar/bnChat");
				s.WaitFor("ChatWindow", "txtInput");
				s.Do("input ChatWindow/txtInput 大家好");
				s.Do("click ChatWindow/bnSend");
				s.WaitFor("TipLayer", "聊天开放等级：10级");
			}
			using (Session s = start())
			{
				s.Do("click MainView/topBar/bnChat");
				s.WaitFor("ChatWindow", "txtInput");
				s.Do("toggle ChatWindow/worldType");
				s.Do("input ChatWindow/txtInput 有人吗");
				s.Do("click ChatWindow/bnSend");
				s.WaitFor("TipLayer", "你还没有加入血盟");
			}
		}

		[Fact]
		public void MailTakesItsRewardsThenDeletes()
		{
			using (Session s = start())
			{
				s.Do("click MainView/topBar/bnMail");
				s.WaitFor("MailWindow", "恭喜你获得竞技场排名奖励");
				s.Do("click MailWindow/mWDynamicList/item(Clone)0/lingqujiangli");
				s.WaitFor("TipLayer", "银币：1000  元宝：20");
				// Taking the reward adds its 20 YuanBao to the starting 500, giving 520.
				Assert.Contains("txtYuanBao label=\"520\"", s.WaitFor("MainView/topBar", "label=\"520\""));
				s.Do("click MailWindow/quanbushanchu");
				// Deleting all removes the maintenance mail, but one mail is still listed and
				// needs its own delete button.
				waitGone(s, "MailWindow", "服务器维护完成");
				s.WaitFor("MailWindow/mWDynamicList/item(Clone)0", "shanchu");
				s.Do("click MailWindow/mWDynamicList/item(Clone)0/shanchu");
				waitGone(s, "MailWindow", "item(Clone)0");
			}
		}

		[Fact]
		public void GuildListSearchJoinCreateAndQuit()
		{
			using (Session s = start())
			{
				guildWindow(s, "bnJoinSocity");
				s.Do("click SociatyWindow/outSociaty/bnJoinSocity");
				string list = s.WaitFor("SociatyJoinWindow/guildList", "天下会");
				// Each guild is listed with its level, name and leader. Joining item2 leaves the
				// request pending, and its button turns into bnCancel.
				Assert.Contains("[00ccfc]LV2 龙腾天下[-](会长:李四)", list);
				s.Do("click SociatyJoinWindow/guildList/item2/bnJoin");
				s.WaitFor("TipLayer", "请等待盟主审核");
				s.WaitFor("SociatyJoinWindow/guildList/item2", "bnCancel");
				// Searching for 5 narrows the list so that 青云门 comes first and 天下会 is gone.
				s.Do("input SociatyJoinWindow/inputSearch 5");
				s.Do("click SociatyJoinWindow/bnSearch");
				Assert.DoesNotContain("天下会", s.WaitFor("SociatyJoinWindow/guildList/item0", "青云门"));
				s.Do("click SociatyWindow/outSociaty/bnCreateSocity");
				s.Do("frames 5");
				s.Do("input CreateSociatyWindow/Input 新血盟");
				s.Do("click CreateSociatyWindow/chuangjian");
				// Creating a guild costs 300 of the 500, leaving 200, and the new guild starts
				// with 1 of 3 places taken.
				s.WaitFor("ExpendGoldTipWindow", "300元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				string mine = s.WaitFor("SociatyWindow/inSociaty", "新血盟");
				Assert.Contains("txtMembers label=\"1/3\"", mine);
				Assert.Contains("label=\"200\"", s.Dump("MainView/topBar/txtYuanBao"));
				s.Do("click SociatyWindow/inFunctions/bnMembers");
				s.WaitFor("SocietyMemberWindow/list", "LV25 张三");
				s.Do("click SocietyMemberWindow/bnExitSociety");
				// As the only member, the leader is asked to dissolve the guild. Afterwards the
				// join and create buttons return.
				s.WaitFor("MsgBoxLayer", "你确定要解散血盟吗？");
				s.Do("click MsgBoxUI/bnYes");
				s.WaitFor("TipLayer", "退出血盟完成！");
				Assert.Contains("bnJoinSocity", s.WaitFor("SociatyWindow/outSociaty", "bnCreateSocity"));
			}
		}

		[Fact]
		public void GuildRefusesAFullGuildACreateWithoutGoldAndALeaderLeaving()
		{
			// 100 YuanBao is short of the 300 a guild costs, and item1 is a full guild.
			using (Session s = start(yuanBao: 100))
			{
				guildWindow(s, "bnJoinSocity");
				s.Do("click SociatyWindow/outSociaty/bnJoinSocity");
				s.WaitFor("SociatyJoinWindow/guildList", "战神殿");
				s.Do("click SociatyJoinWindow/guildList/item1/bnJoin");
				s.WaitFor("TipLayer", "血盟人数已满");
				s.Do("click SociatyWindow/outSociaty/bnCreateSocity");
				s.Do("frames 5");
				s.Do("input CreateSociatyWindow/Input 新血盟");
				s.Do("click CreateSociatyWindow/chuangjian");
				s.WaitFor("ExpendGoldTipWindow", "300元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("MsgBoxLayer", "元宝不足");
			}
			using (Session s = start(leader: true))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnMembers");
				s.WaitFor("SocietyMemberWindow/list", "王五");
				s.Do("click SocietyMemberWindow/bnExitSociety");
				// With leader set, the role leads 龙腾天下 and cannot leave before handing over the
				// post.
				s.WaitFor("TipLayer", "盟主退盟前，请禅让盟主职位");
			}
		}

		[Fact]
		public void GuildLeaderSetsJobsRemovesMembersAndAnswersRequests()
		{
			using (Session s = start(leader: true))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnMembers");
				string members = s.WaitFor("SocietyMemberWindow/list", "赵六");
				// Taking the Substring from the first 赵六 makes Contains check that member's row
				// and the rows after it, not the rows above.
				Assert.Contains("spJob sprite=\"com_MengZhong\"", members.Substring(members.IndexOf("赵六")));
				// bnUp raises the third member from com_MengZhong to com_MengFu.
				s.Do("click SocietyMemberWindow/list/item(Clone)2/bnUp");
				s.WaitFor("TipLayer", "设置完成！");
				members = s.WaitFor("SocietyMemberWindow/list/item(Clone)2", "com_MengFu");
				Assert.Contains("赵六", members);
				s.Do("click SocietyMemberWindow/list/item(Clone)2/bnRemove");
				// Removing a member asks for confirmation. waitGone then checks that the name has
				// left the list, and the next WaitFor confirms the list has reloaded.
				s.Do("click MsgBoxUI/bnYes");
				waitGone(s, "SocietyMemberWindow/list", "赵六");
				Assert.DoesNotContain("赵六", s.WaitFor("SocietyMemberWindow/list", "王五"));
				s.Do("click SociatyWindow/inFunctions/bnRequestList");
				s.WaitFor("SociatyRequestListWindow/mList", "孙七");
				// Accepting 孙七 removes the first request, so 周八 moves up to item(Clone)0.
				// Rejecting all then clears 周八, and 孙七 afterwards appears among the members.
				s.Do("click SociatyRequestListWindow/mList/item(Clone)0/tongyi");
				s.WaitFor("TipLayer", "操作完成");
				s.WaitFor("SociatyRequestListWindow/mList/item(Clone)0", "周八");
				Assert.DoesNotContain("孙七", s.Dump("SociatyRequestListWindow/mList"));
				s.Do("click SociatyRequestListWindow/quanbujujue");
				waitGone(s, "SociatyRequestListWindow/mList", "周八");
				s.Do("click SociatyWindow/inFunctions/bnMembers");
				s.WaitFor("SocietyMemberWindow/list", "孙七");
			}
		}

		[Fact]
		public void GuildVicePostsAreLimitedByTheGuildLevel()
		{
			// Lowering the guild level from 2 to 1 makes the same promotion that works at level 2
			// fail, because the vice posts are full.
			using (Session s = start(leader: true, social: "\"GuildLevel\": 2", to: "\"GuildLevel\": 1"))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnMembers");
				s.WaitFor("SocietyMemberWindow/list", "赵六");
				s.Do("click SocietyMemberWindow/list/item(Clone)2/bnUp");
				s.WaitFor("MsgBoxLayer", "副盟主人数已满");
			}
		}

		[Fact]
		public void GuildNoticeSignInAndRename()
		{
			using (Session s = start(leader: true))
			{
				guildWindow(s, "每天记得签到");
				s.Do("click SociatyWindow/inSociaty/txtNotice");
				s.WaitFor("SociatyNoticeWindow", "活跃玩家的家");
				s.Do("input SociatyNoticeWindow/gonggao 今晚八点血盟战");
				s.Do("click SociatyNoticeWindow/baocun");
				s.WaitFor("SociatyWindow/inSociaty/txtNotice", "今晚八点血盟战");
				s.Do("click SociatyWindow/inFunctions/bnSignIn");
				// Signing in gives 15 contribution and 800 silver, and 95 contribution is then
				// shown. A second sign-in on the same day is refused.
				string tips = s.WaitFor("TipLayer", "获得贡献：15");
				Assert.Contains("获得银币：800", tips);
				Assert.Contains("txtContributeRemain label=\"95\"", s.WaitFor("SociatyWindow/inSociaty", "label=\"95\""));
				s.Do("click SociatyWindow/inFunctions/bnSignIn");
				s.WaitFor("TipLayer", "今天已经签到过了");
				s.Do("click SociatyWindow/bnModifyName");
				s.WaitFor("ModifyNameWindow", "血盟改名");
				s.Do("input ModifyNameWindow/mInput 龙腾四海");
				s.Do("click ModifyNameWindow/bnSubmit");
				// Renaming costs 100 of the 500, leaving 400.
				s.WaitFor("ExpendGoldTipWindow", "100元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("SociatyWindow/inSociaty/txtName", "龙腾四海");
				Assert.Contains("label=\"400\"", s.Dump("MainView/topBar/txtYuanBao"));
			}
		}

		[Fact]
		public void GuildFeastJoinAndOpen()
		{
			using (Session s = start(leader: true))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnPart");
				s.WaitFor("SociatyFeastWindow/FeastList", "王五开启了");
				s.Do("click SociatyFeastWindow/FeastList/item(Clone)0/bnJoin");
				s.WaitFor("TipLayer", "参与宴会完成");
				// Joining 王五's feast brings it to 2 of 5 guests. The standard feast costs 50,
				// leaving 450, and a second feast of either kind is refused.
				Assert.Contains("人数：2/5", s.WaitFor("SociatyFeastWindow/FeastList", "已参加"));
				s.Do("click SociatyFeastWindow/biaozhun");
				s.WaitFor("ExpendGoldTipWindow", "将消耗50元宝开办");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "开启宴会完成");
				Assert.Contains("张三开启了", s.WaitFor("SociatyFeastWindow/FeastList", "我的宴会"));
				Assert.Contains("label=\"450\"", s.Dump("MainView/topBar/txtYuanBao"));
				s.Do("click SociatyFeastWindow/gaodang");
				s.WaitFor("TipLayer", "你已经开过宴会了");
			}
		}

		[Fact]
		public void GuildFeastCostsGoldAndAVipLevel()
		{
			// With VIP 0, the higher feast asks for VIP 2, and 10 YuanBao is short of the standard
			// feast's 50.
			using (Session s = start(leader: true, yuanBao: 10, vip: 0))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnPart");
				s.WaitFor("SociatyFeastWindow/FeastList", "王五开启了");
				s.Do("click SociatyFeastWindow/gaodang");
				s.WaitFor("TipLayer", "VIP等级不够,需要VIP:2");
				s.Do("click SociatyFeastWindow/biaozhun");
				s.WaitFor("ExpendGoldTipWindow", "将消耗50元宝开办");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "元宝不足");
			}
		}

		[Fact]
		public void GuildFightScheduleRankingAndTheRewardMail()
		{
			using (Session s = start(leader: true))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnRank");
				string rank = s.WaitFor("SociatyListView/SociatyList", "青云门");
				// The pattern spans lines with (.|\n)* and checks the order: 战神殿 ranks above 龙腾天下,
				// then 天下会. The 龙腾天下 row now shows 张三 as leader, with power 7220 on the next line.
				Assert.Matches("战神殿(.|\n)*龙腾天下\\[-\\]\\(会长:张三\\)\"\n *zhandouli label=\"战力：7220\"(.|\n)*天下会", rank);
				s.Do("click SociatyWindow/inSociaty/bnAttackCity");
				s.WaitFor("SociatyFightWindow/firstPage", "战斗进行中");
				s.Do("click SociatyFightWindow/bnView");
				string sched = s.WaitFor("SociatyGameScheduleWindow/group5", "天下会");
				Assert.Contains("txtSociatyName1 label=\"龙腾天下\"", sched);
				s.Do("click SociatyFightWindow/bnStart");
				string fight = s.WaitFor("SociatyFightWindow/fightPage", "战斗准备");
				// The opponent shows 6000 power. The free boost adds 500 attack, and the shown
				// power reaches 9500.
				Assert.Contains("txtFihgtPower2 label=\"战力：6000\"", fight);
				s.Do("click SociatyFightWindow/fightPage/bnStrong");
				s.WaitFor("TipLayer", "我方攻击 +500");
				s.WaitFor("SociatyFightWindow/fightPage/txtFihgtPower1", "战力：9500");
				// The paid boost (operation 2) costs 2 yuan bao.
				s.Do("click SociatyFightWindow/fightPage/bnStrongVip");
				s.WaitFor("ExpendGoldTipWindow", "2元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				// The paid boost raises power to 10500 and takes 2 from 500, leaving 498.
				s.WaitFor("SociatyFightWindow/fightPage/txtFihgtPower1", "战力：10500");
				s.WaitFor("topBar/txtYuanBao", "label=\"498\"");
				s.Do("click bottomBar/bnHome");
				s.Do("click MainView/topBar/bnMail");
				// The fight's result also arrives as a mail to the role.
				s.WaitFor("MailWindow", "你的血盟在8强赛中获胜");
			}
		}

		[Fact]
		public void GuildWeekTaskDoneByAFeastIsClaimedOnce()
		{
			using (Session s = start(leader: true))
			{
				guildWindow(s, "龙腾天下");
				s.Do("click SociatyWindow/inFunctions/bnPart");
				s.WaitFor("SociatyFeastWindow/FeastList", "王五开启了");
				s.Do("click SociatyFeastWindow/FeastList/item(Clone)0/bnJoin");
				s.WaitFor("TipLayer", "参与宴会完成");
				s.Do("click SociatyWindow/inSociaty/bnWeekTasks");
				string tasks = s.WaitFor("SociatyWeekTaskWindow/listTask", "参加宴会");
				// "\\n" is a literal backslash followed by n, matching how the dump writes the
				// label's line break. Joining the feast brings the feast task to 3/3.
				Assert.Contains("进度\\n3/3", tasks);
				s.Do("click SociatyWeekTaskWindow/listTask/item(Clone)0/bnReceive");
				s.WaitFor("TipLayer", "获得血盟贡献：");
				// After item0 is claimed, the 血盟签到 entry must leave the list. The skill button
				// then answers that the feature is not open.
				waitGone(s, "SociatyWeekTaskWindow/listTask", "血盟签到");
				s.Do("click SociatyWindow/inFunctions/bnSkill");
				s.WaitFor("TipLayer", "功能暂未开放");
			}
		}
	}
}
