// Stand-in for the game's servers (not rebuilt): chat, mail and the guilds. The other players
// (guild members, join requests, feasts, the guild fight bracket) come from data/social.json; the
// role is a member of the guild whose member list holds its CharacterId. Config rows: data/tables*.json.
using System;
using System.Collections.Generic;
using System.IO;
using game.service.data;
using game.service.protocols;
using LitJson;

namespace GameServer
{
	static partial class Handlers
	{
		/// <summary>A guild as the server keeps it.</summary>
		class SoGuild
		{
			public int GuildId { get; set; }
			public int GuildLevel { get; set; }
			public int GuildExp { get; set; }
			public string GuildName { get; set; }
			public string GuildNotice { get; set; }
			public string GuildIntro { get; set; }
			public List<StructGuildMemberInfo> members { get; set; }
			public List<StructGuildRequestInfo> requests { get; set; }
			public List<StructGuildDinnerInfo> dinners { get; set; }
			public List<StructTaskInfo> tasks { get; set; }
		}

		private static JsonData s_soData;
		private static List<SoGuild> s_soGuilds;
		private static List<MsgGetReTalMsgResult.StructMassage> s_soTalks;
		private static StructGuildFightData s_soFight;
		private static readonly List<StructUserRequestGuild> s_soMyRequests = new List<StructUserRequestGuild>();
		private static readonly List<int> s_soRewarded = new List<int>();
		private static readonly Dictionary<int, int> s_soOpTimes = new Dictionary<int, int>();
		private static int s_soContributeTotal;
		private static string s_soSignDay = string.Empty;

		static partial void onSocial()
		{
			s_soData = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "social.json")));
			s_soGuilds = Account.fromJson<List<SoGuild>>(s_soData["guilds"]);
			s_soTalks = Account.fromJson<List<MsgGetReTalMsgResult.StructMassage>>(s_soData["talks"]);
			s_soFight = Account.fromJson<StructGuildFightData>(s_soData["fight"]);
			Account.mails.AddRange(Account.fromJson<List<StructMail>>(s_soData["mails"]));
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			Account.role.GuildName = g != null ? g.GuildName : string.Empty;
			s_soContributeTotal = me != null ? me.GuildContribute : 0;

			on<MsgSendTalMsgData>(901, soTalk);
			on<MsgGetReTalMsgData>(903, (s, d) => { MsgGetReTalMsgResult r = new MsgGetReTalMsgResult { Result = "TRUE" }; r.TalkMsgs.AddRange(s_soTalks); s.reply(r); });
			on<MsgGetMailInfoData>(SocketCommands.GET_MAILINFO_DATA, soMails);
			on<MsgGetMailData>(SocketCommands.GET_MAIL_DATA, soTakeMail);
			on<MsgDeleteMailData>(SocketCommands.DELETE_MAIL_DATA, soDeleteMails);
			on<MsgGetGuildInfoData>(SocketCommands.GET_MY_SOCIETY, soMyGuild);
			on<MsgGetGuildInfoListData>(SocketCommands.GET_SOCIETIES_LIST, soGuildList);
			on<MsgGuildSearchData>(SocketCommands.SOCIETY_SEARCH_GUILD, soSearch);
			on<MsgJoinGuildData>(SocketCommands.JOIN_SOCIETY, soJoin);
			on<MsgCreateGuildData>(SocketCommands.CREATE_SOCIETY, soCreate);
			on<MsgExitGuildData>(SocketCommands.QUIT_SOCIETY, soQuit);
			on<MsgGetGuildMemberData>(SocketCommands.GET_SOCIETY_MEMBER_INFO, soMembers);
			on<MsgSetGuildMemberJobData>(SocketCommands.SET_MEMBER_SOCIETY_JOB, soSetJob);
			on<MsgOutGuildMemberData>(SocketCommands.SET_MEMBER_SOCIETY_REMOVE, soRemove);
			on<MsgOperateJoinGuildData>(5117, soAnswerRequest);
			on<MsgSetGuildMessageData>(SocketCommands.GET_SOCIETY_DESC, soSetNotice);
			on<MsgGuildSignInData>(SocketCommands.SOCIETY_SIGN_IN, soSignIn);
			on<MsgModifyGuildNameData>(9002, soRename);
			on<MsgOpenGuildDinnerData>(SocketCommands.SOCIETY_OPENGUID_DINNER, soOpenDinner);
			on<MsgGetGuildDinnerData>(SocketCommands.SOCIETY_GETGUILD_DINNER, soDinners);
			on<MsgJoinGuildDinnerData>(SocketCommands.SOCIETY_JOINGUILD_DINNER, soJoinDinner);
			on<MsgGetGuildRankingData>(5114, soRanking);
			on<MsgRequestGuildFightAgainstData>(5120, soFightDetail);
			on<MsgRequestGuildFightInfoData>(5121, soFightInfo);
			on<MsgOperationGuildFightData>(5119, soFightOperate);
		}

		/// <summary>A field of a config row (the bag area's cfg), 0 without the row.</summary>
		private static int soRow(string table, int id, string field)
		{
			JsonData row = cfg(table, id);
			return row == null ? 0 : (int)row[field];
		}

		/// <summary>Replies a refusal of type T (Result FALSE, ResultMsg err) when err is set.</summary>
		private static bool soRefused<T>(Session s, string err) where T : new()
		{
			if (err == null) return false;
			T r = new T();
			typeof(T).GetProperty("Result").SetValue(r, "FALSE", null);
			typeof(T).GetProperty("ResultMsg").SetValue(r, err, null);
			s.reply(r);
			return true;
		}

		/// <summary>The role's member record, brought up to date, and its guild; null when in none.</summary>
		private static StructGuildMemberInfo soMe(out SoGuild guild)
		{
			StructCharacterBase r = Account.role;
			foreach (SoGuild g in s_soGuilds)
				foreach (StructGuildMemberInfo m in g.members)
					if (m.CharacterId == r.CharacterId)
					{
						guild = g;
						m.RoleName = r.NickName; m.RoleLevel = r.Level; m.Profession = r.Profession; m.Sex = r.Sex;
						m.FightPower = r.FightPower; m.VipLevel = r.VipLevel; m.OnlineFlg = 1;
						return m;
					}
			guild = null;
			return null;
		}

		private static string soInGuild(Session s, int characterId, SoGuild g)
		{
			return !owns(s, characterId) ? "角色未登录" : g == null ? "你还没有加入血盟" : null;
		}

		private static SoGuild soGuild(int id)
		{
			return s_soGuilds.Find(g => g.GuildId == id);
		}

		private static StructGuildInfo soInfo(SoGuild g)
		{
			StructGuildInfo i = new StructGuildInfo { GuildId = g.GuildId, GuildName = g.GuildName, GuildIntro = g.GuildIntro, GuildLevel = g.GuildLevel,
				GuildRoleCounts = g.members.Count, GuildRoleCountsMax = soRow("CGuild", g.GuildLevel, "memberCounts"), GuildRequestNum = g.requests.Count };
			foreach (StructGuildMemberInfo m in g.members)
			{
				i.GuildFightPower += m.FightPower;
				if (m.GuildJob == 2) i.GuildMasterName = m.RoleName;
			}
			return i;
		}

		/// <summary>Adds the gain to the role's contribution and tells the client.</summary>
		private static void soContribute(Session s, StructGuildMemberInfo me, int n)
		{
			if (me == null || n == 0) return;
			me.GuildContribute += n;
			s_soContributeTotal += n;
			s.push(116, new MsgSyncContributeResult { Result = "TRUE", Contribute = me.GuildContribute, ContributeTotal = s_soContributeTotal });
		}

		private static void soGuildExp(SoGuild g, int n)
		{
			g.GuildExp += n;
			while (cfg("CGuild", g.GuildLevel + 1) != null && g.GuildExp >= soRow("CGuild", g.GuildLevel, "upLevelNeedExp"))
				g.GuildExp -= soRow("CGuild", g.GuildLevel++, "upLevelNeedExp");
		}

		/// <summary>Puts the items in the bag (the bag area's bagAdd) and pushes the bag's changes (138).</summary>
		private static void soGiveItems(Session s, List<StructMailItem> items)
		{
			MsgSysPackChangeResult r = new MsgSysPackChangeResult { Result = "TRUE" };
			foreach (StructMailItem i in items) bagAdd(i.ItemTempletId, i.Counts, r);
			if (items.Count > 0) s.push(138, r);
		}

		// ---- chat ----

		private static void soTalk(Session s, MsgSendTalMsgData d)
		{
			SoGuild g;
			soMe(out g);
			string msg = (d.TalkMsg ?? string.Empty).Trim();
			if (soRefused<MsgSendTalMsgResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : msg.Length == 0 ? "请输入内容" : msg.Length > 60 ? "内容太长"
				: d.TalkType == 1 && g == null ? "你还没有加入血盟" : null)) return;
			StructCharacterBase r = Account.role;
			MsgGetReTalMsgResult.StructMassage t = new MsgGetReTalMsgResult.StructMassage { CharacterId = r.CharacterId, NickName = r.NickName, Profession = r.Profession,
				Sex = r.Sex, VipLevel = r.VipLevel, Level = r.Level, TalkMsg = msg, TalkTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), TalkType = d.TalkType };
			s.reply(new MsgSendTalMsgResult { Result = "TRUE" });
			s.push(902, new MsgWorldTalkMsgResult { Result = "TRUE", CharacterId = t.CharacterId, NickName = t.NickName, Profession = t.Profession, Sex = t.Sex,
				VipLevel = t.VipLevel, Level = t.Level, TalkMsg = t.TalkMsg, TalkTime = t.TalkTime, TalkType = t.TalkType });
			// The history the client asks for on entering holds the world channel's last 30 lines.
			if (d.TalkType != 0) return;
			s_soTalks.Add(t);
			if (s_soTalks.Count > 30) s_soTalks.RemoveAt(0);
		}

		// ---- mail ----

		private static void soMails(Session s, MsgGetMailInfoData d)
		{
			if (soRefused<MsgGetMailInfoResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGetMailInfoResult r = new MsgGetMailInfoResult { Result = "TRUE" };
			r.Mails.AddRange(Account.mails);
			s.reply(r);
		}

		private static bool soHasRewards(StructMail m)
		{
			StructMailContain c = m.MailContain;
			return c != null && (c.Coin > 0 || c.Gold > 0 || c.AthleticPoint > 0 || c.GuildContribute > 0 || c.MailItems.Count > 0);
		}

		/// <summary>Takes a mail's rewards into the role and bag; the mail is then read.</summary>
		private static void soTakeMail(Session s, MsgGetMailData d)
		{
			StructMail m = Account.mails.Find(x => x.Id == d.MailId);
			int pieces = 0;
			if (m != null && m.MailContain != null)
				foreach (StructMailItem i in m.MailContain.MailItems) if (soRow("CEquipment", i.ItemTempletId, "type") == 1) pieces += i.Counts;
			if (soRefused<MsgGetMailResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : m == null ? "邮件不存在" : m.IsRead == 1 && soHasRewards(m) ? "奖励已经领取过了"
				: pieces > 0 && bagEquips() + pieces > Account.packSize ? "背包已满" : null)) return;
			if (soHasRewards(m))
			{
				StructMailContain c = m.MailContain;
				Account.role.Coin += c.Coin;
				Account.role.YuanBao += c.Gold;
				Account.role.AthleticPoint += c.AthleticPoint;
				SoGuild g;
				soContribute(s, soMe(out g), c.GuildContribute);
				soGiveItems(s, c.MailItems);
				syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD, SocketCommands.SYNC_ARENA_POINT);
			}
			m.IsRead = 1;
			s.reply(new MsgGetMailResult { Result = "TRUE", MailId = m.Id, IsRead = 1, IsDelete = 0 });
		}

		private static void soDeleteMails(Session s, MsgDeleteMailData d)
		{
			List<StructMail> del = Account.mails.FindAll(m => d.MailId.Contains(m.Id));
			if (soRefused<MsgDeleteMailResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : del.Count == 0 ? "邮件不存在"
				: del.Exists(m => m.IsRead == 0 && soHasRewards(m)) ? "请先领取邮件奖励" : null)) return;
			MsgDeleteMailResult r = new MsgDeleteMailResult { Result = "TRUE" };
			foreach (StructMail m in del)
			{
				Account.mails.Remove(m);
				r.MailId.Add(m.Id);
			}
			s.reply(r);
		}

		// ---- guild: own, list, join, create, quit ----

		private static void soMyGuild(Session s, MsgGetGuildInfoData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			if (soRefused<MsgGetGuildInfoResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGetGuildInfoResult r = new MsgGetGuildInfoResult { Result = "TRUE" };
			if (g != null)
			{
				StructGuildInfo i = soInfo(g);
				r.GuildId = g.GuildId; r.GuildName = g.GuildName; r.GuildNotice = g.GuildNotice; r.GuildIntro = g.GuildIntro; r.GuildLevel = g.GuildLevel;
				r.GuildFightPower = i.GuildFightPower; r.GuildExp = g.GuildExp; r.GuildExpMax = soRow("CGuild", g.GuildLevel, "upLevelNeedExp");
				r.MemberCounts = i.GuildRoleCounts; r.MemberCountsMax = i.GuildRoleCountsMax; r.MemberJob = me.GuildJob;
				r.SubMasterNum = g.members.FindAll(m => m.GuildJob == 1).Count; r.SubMasterNumMax = soRow("CGuild", g.GuildLevel, "subMasterCounts");
				r.GuildContribute = me.GuildContribute; r.GuildContributeTotal = s_soContributeTotal;
				r.GuildSignInFlg = s_soSignDay == DateTime.Now.ToString("yyyy-MM-dd") ? 1 : 0;
			}
			s.reply(r);
			if (me != null && me.GuildJob > 0) soPushRequests(s, g);
		}

		/// <summary>The join requests the leader and vice leaders answer (5115).</summary>
		private static void soPushRequests(Session s, SoGuild g)
		{
			MsgSyncGuildRequestResult r = new MsgSyncGuildRequestResult { Result = "TRUE" };
			r.RequestInfo.AddRange(g.requests);
			s.push(5115, r);
		}

		private static void soGuildList(Session s, MsgGetGuildInfoListData d)
		{
			int per = Math.Max(1, d.GuildCounts), pages = Math.Max(1, (s_soGuilds.Count + per - 1) / per), page = Math.Min(Math.Max(1, d.GuildPageIndex), pages);
			if (soRefused<MsgGetGuildInfoListResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGetGuildInfoListResult r = new MsgGetGuildInfoListResult { Result = "TRUE", GuildPageIndex = page, GuildTotalPageIndex = pages, GuildRequest = new StructCharacterGuildRequest() };
			for (int i = (page - 1) * per; i < Math.Min(page * per, s_soGuilds.Count); i++) r.GuildInfo.Add(soInfo(s_soGuilds[i]));
			r.GuildRequest.GuildIdRequest.AddRange(s_soMyRequests);
			s.reply(r);
		}

		private static void soSearch(Session s, MsgGuildSearchData d)
		{
			if (soRefused<MsgGuildSearchResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGuildSearchResult r = new MsgGuildSearchResult { Result = "TRUE" };
			if (soGuild(d.GuildId) != null) r.GuildInfo.Add(soInfo(soGuild(d.GuildId)));
			s.reply(r);
		}

		/// <summary>Asks to join a guild (IsCancel 0) or withdraws the request (1); the guild's leaders answer it.</summary>
		private static void soJoin(Session s, MsgJoinGuildData d)
		{
			SoGuild mine, g = soGuild(d.GuildId);
			soMe(out mine);
			StructUserRequestGuild asked = s_soMyRequests.Find(q => q.GuildId == d.GuildId);
			if (soRefused<MsgJoinGuildResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : mine != null ? "你已经加入了血盟" : g == null ? "血盟不存在"
				: d.IsCancel == 1 ? (asked == null ? "你没有申请过该血盟" : null)
				: asked != null ? "你已经申请过该血盟" : g.members.Count >= soRow("CGuild", g.GuildLevel, "memberCounts") ? "血盟人数已满" : null)) return;
			StructCharacterBase r = Account.role;
			g.requests.RemoveAll(q => q.ChaId == r.CharacterId);
			s_soMyRequests.Remove(asked);
			if (d.IsCancel == 0)
			{
				s_soMyRequests.Add(new StructUserRequestGuild { GuildId = g.GuildId, RequestTime = now() });
				g.requests.Add(new StructGuildRequestInfo { ChaId = r.CharacterId, ReTime = now(), ChaProfession = r.Profession, ChaSex = r.Sex,
					ChaFightPower = r.FightPower, ChaLevel = r.Level, ChaNickName = r.NickName });
			}
			s.reply(new MsgJoinGuildResult { Result = "TRUE", IsCancel = d.IsCancel });
		}

		private static void soCreate(Session s, MsgCreateGuildData d)
		{
			SoGuild mine;
			soMe(out mine);
			string name = (d.GuildName ?? string.Empty).Trim();
			int cost = (int)s_soData["createCost"];
			if (soRefused<MsgCreateGuildResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : mine != null ? "你已经加入了血盟"
				: name.Length == 0 || name.Length > 6 ? "血盟名称长度不正确" : s_soGuilds.Exists(g => g.GuildName == name) ? "血盟名称已存在"
				: Account.role.YuanBao < cost ? "元宝不足" : null)) return;
			StructCharacterBase r = Account.role;
			SoGuild n = new SoGuild { GuildName = name, GuildNotice = string.Empty, GuildIntro = string.Empty, GuildLevel = 1, members = new List<StructGuildMemberInfo>(),
				requests = new List<StructGuildRequestInfo>(), dinners = new List<StructGuildDinnerInfo>(), tasks = new List<StructTaskInfo>() };
			foreach (SoGuild g in s_soGuilds)
			{
				n.GuildId = Math.Max(n.GuildId, g.GuildId + 1);
				g.requests.RemoveAll(q => q.ChaId == r.CharacterId);
			}
			s_soMyRequests.Clear();
			n.members.Add(new StructGuildMemberInfo { CharacterId = r.CharacterId, GuildJob = 2 });
			s_soGuilds.Add(n);
			s_soContributeTotal = 0;
			r.YuanBao -= cost;
			r.GuildName = name;
			syncRole(s, SocketCommands.ROLE_GOLD);
			s.reply(new MsgCreateGuildResult { Result = "TRUE" });
		}

		/// <summary>Leaves the guild; the leader may leave only as its last member, which disbands it.</summary>
		private static void soQuit(Session s, MsgExitGuildData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			if (soRefused<MsgExitGuildResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob == 2 && g.members.Count > 1 ? "盟主退盟前，请禅让盟主职位" : null))) return;
			g.members.Remove(me);
			if (g.members.Count == 0) s_soGuilds.Remove(g);
			Account.role.GuildName = string.Empty;
			s.reply(new MsgExitGuildResult { Result = "TRUE" });
		}

		// ---- guild: members and requests ----

		private static void soMembers(Session s, MsgGetGuildMemberData d)
		{
			SoGuild g;
			soMe(out g);
			if (soRefused<MsgGetGuildMemberResult>(s, soInGuild(s, d.CharacterId, g))) return;
			MsgGetGuildMemberResult r = new MsgGetGuildMemberResult { Result = "TRUE" };
			r.Member.AddRange(g.members);
			s.reply(r);
		}

		/// <summary>The leader promotes (JobOperate 0) or demotes (1); promoting a vice leader hands the leadership over.</summary>
		private static void soSetJob(Session s, MsgSetGuildMemberJobData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g), t = g == null ? null : g.members.Find(m => m.CharacterId == d.OperateChaId && m != me);
			if (soRefused<MsgSetGuildMemberJobResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob != 2 ? "只有盟主可以任免职位" : t == null ? "该成员不在血盟中"
				: d.JobOperate == 1 ? (t.GuildJob == 0 ? "该成员已是普通成员" : null)
				: t.GuildJob == 0 && g.members.FindAll(m => m.GuildJob == 1).Count >= soRow("CGuild", g.GuildLevel, "subMasterCounts") ? "副盟主人数已满" : null))) return;
			if (d.JobOperate == 1) t.GuildJob = 0;
			else if (t.GuildJob == 1) { t.GuildJob = 2; me.GuildJob = 1; }
			else t.GuildJob = 1;
			s.reply(new MsgSetGuildMemberJobResult { Result = "TRUE" });
		}

		private static void soRemove(Session s, MsgOutGuildMemberData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g), t = g == null ? null : g.members.Find(m => m.CharacterId == d.OperateChaId && m != me);
			if (soRefused<MsgOutGuildMemberResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob != 2 ? "只有盟主可以踢出成员" : t == null ? "该成员不在血盟中" : null))) return;
			g.members.Remove(t);
			s.reply(new MsgOutGuildMemberResult { Result = "TRUE" });
		}

		/// <summary>Answers join requests: 1 accept, 2 refuse, 4 refuse all; the new request list follows (5115).</summary>
		private static void soAnswerRequest(Session s, MsgOperateJoinGuildData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			StructGuildRequestInfo q = g == null ? null : g.requests.Find(x => x.ChaId == d.OperateChaId);
			if (soRefused<MsgOperateJoinGuildResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob == 0 ? "没有权限" : d.OperateCode != 4 && q == null ? "该申请不存在"
				: d.OperateCode == 1 && g.members.Count >= soRow("CGuild", g.GuildLevel, "memberCounts") ? "血盟人数已满" : null))) return;
			if (d.OperateCode == 4) g.requests.Clear();
			else g.requests.Remove(q);
			if (d.OperateCode == 1)
			{
				foreach (SoGuild o in s_soGuilds) o.requests.RemoveAll(x => x.ChaId == q.ChaId);
				g.members.Add(new StructGuildMemberInfo { CharacterId = q.ChaId, RoleName = q.ChaNickName, RoleLevel = q.ChaLevel, Profession = q.ChaProfession,
					Sex = q.ChaSex, FightPower = q.ChaFightPower, OfflineTime = q.ReTime });
			}
			s.reply(new MsgOperateJoinGuildResult { Result = "TRUE" });
			soPushRequests(s, g);
		}

		// ---- guild: notice, sign-in, rename ----

		private static void soSetNotice(Session s, MsgSetGuildMessageData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			if (soRefused<MsgSetGuildMessageResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob != 2 ? "只有盟主可以编辑公告" 
				: (d.Notice ?? string.Empty).Length > 60 || (d.Intro ?? string.Empty).Length > 60 ? "内容太长" : null))) return;
			g.GuildNotice = d.Notice ?? string.Empty;
			g.GuildIntro = d.Intro ?? string.Empty;
			s.reply(new MsgSetGuildMessageResult { Result = "TRUE" });
		}

		/// <summary>Once a day: the guild level's coins and contribution for the role, experience for the guild.</summary>
		private static void soSignIn(Session s, MsgGuildSignInData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			string today = DateTime.Now.ToString("yyyy-MM-dd");
			if (soRefused<MsgGuildSignInResult>(s, soInGuild(s, d.CharacterId, g) ?? (s_soSignDay == today ? "今天已经签到过了" : null))) return;
			int money = soRow("CGuild", g.GuildLevel, "signMoney"), contribute = soRow("CGuild", g.GuildLevel, "signContribute");
			s_soSignDay = today;
			soTaskDeed(g, 1);
			soGuildExp(g, soRow("CGuild", g.GuildLevel, "signInExp"));
			Account.role.Coin += money;
			syncRole(s, SocketCommands.ROLE_COIN);
			soContribute(s, me, contribute);
			s.reply(new MsgGuildSignInResult { Result = "TRUE", Money = money, GuildContribute = contribute });
		}

		private static void soRename(Session s, MsgModifyGuildNameData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			string name = (d.GuildName ?? string.Empty).Trim();
			int cost = (int)s_soData["renameCost"];
			if (soRefused<MsgModifyGuildNameResult>(s, soInGuild(s, d.CharacterId, g) ?? (me.GuildJob != 2 ? "只有盟主可以改名"
				: name.Length == 0 || name.Length > 6 ? "血盟名称长度不正确" : s_soGuilds.Exists(o => o.GuildName == name) ? "血盟名称已存在"
				: Account.role.YuanBao < cost ? "元宝不足" : null))) return;
			Account.role.YuanBao -= cost;
			g.GuildName = Account.role.GuildName = name;
			syncRole(s, SocketCommands.ROLE_GOLD);
			s.reply(new MsgModifyGuildNameResult { Result = "TRUE", GuildName = name });
		}

		// ---- guild: feasts ----

		/// <summary>Opens a feast (one a role) of a type the role's VIP level allows, for its gold; the opener gets the type's rewards.</summary>
		private static void soOpenDinner(Session s, MsgOpenGuildDinnerData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			JsonData t = cfg("CGuildDinner", d.GuildType);
			StructCharacterBase r = Account.role;
			if (soRefused<MsgOpenGuildDinnerResult>(s, soInGuild(s, d.CharacterId, g) ?? (t == null ? "宴会类型不正确" : g.dinners.Exists(x => x.DinnerId == r.CharacterId) ? "你已经开过宴会了"
				: soRow("Cvip", r.VipLevel, "openDinner") < d.GuildType ? "VIP等级不够" : r.YuanBao < (int)t["goldPrice"] ? "元宝不足" : null))) return;
			r.YuanBao -= (int)t["goldPrice"];
			r.Coin += (int)t["money"];
			StructGuildDinnerInfo n = new StructGuildDinnerInfo { DinnerId = r.CharacterId, DinnerType = d.GuildType, DinnerMaxRoles = (int)t["guildRoleCounts"],
				DinnerContribute = (int)t["awardContribute"], DinnerMoney = (int)t["awardMoney"], DinnerOpenTime = now(), OpenRoleName = r.NickName };
			g.dinners.Add(n);
			List<StructMailItem> items = new List<StructMailItem>();
			for (int i = 1; i <= 4; i++)
				if ((int)t["item" + i + "TempleteId"] > 0) items.Add(new StructMailItem { ItemTempletId = (int)t["item" + i + "TempleteId"], Quailty = (int)t["item" + i + "Quality"], Counts = (int)t["item" + i + "Counts"] });
			soGiveItems(s, items);
			soGuildExp(g, (int)t["guildExp"]);
			syncRole(s, SocketCommands.ROLE_GOLD, SocketCommands.ROLE_COIN);
			soContribute(s, me, (int)t["guildContribute"]);
			s.reply(new MsgOpenGuildDinnerResult { Result = "TRUE", GuildType = d.GuildType });
		}

		private static void soDinners(Session s, MsgGetGuildDinnerData d)
		{
			SoGuild g;
			soMe(out g);
			if (soRefused<MsgGetGuildDinnerResult>(s, soInGuild(s, d.CharacterId, g))) return;
			MsgGetGuildDinnerResult r = new MsgGetGuildDinnerResult { Result = "TRUE" };
			r.GuildDinner.AddRange(g.dinners);
			s.reply(r);
		}

		private static void soJoinDinner(Session s, MsgJoinGuildDinnerData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			StructGuildDinnerInfo n = g == null ? null : g.dinners.Find(x => x.DinnerId == d.DinnerId);
			int id = Account.role.CharacterId;
			if (soRefused<MsgJoinGuildDinnerResult>(s, soInGuild(s, d.CharacterId, g) ?? (n == null ? "宴会不存在" : n.DinnerId == id ? "不能参加自己的宴会"
				: n.JoinRoles.Contains(id) ? "你已经参加过该宴会" : n.JoinRoles.Count >= n.DinnerMaxRoles ? "宴会人数已满" : null))) return;
			n.JoinRoles.Add(id);
			soTaskDeed(g, 2);
			Account.role.Coin += n.DinnerMoney;
			syncRole(s, SocketCommands.ROLE_COIN);
			soContribute(s, me, n.DinnerContribute);
			s.reply(new MsgJoinGuildDinnerResult { Result = "TRUE", DinnerMoney = n.DinnerMoney, DinnerContribute = n.DinnerContribute });
		}

		// ---- guild: ranking and the guild fight ----

		private static void soRanking(Session s, MsgGetGuildRankingData d)
		{
			if (soRefused<MsgGetGuildRankingResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGetGuildRankingResult r = new MsgGetGuildRankingResult { Result = "TRUE" };
			foreach (SoGuild g in s_soGuilds) r.GuildInfo.Add(soInfo(g));
			r.GuildInfo.Sort((a, b) => b.GuildFightPower.CompareTo(a.GuildFightPower));
			for (int i = 0; i < r.GuildInfo.Count; i++) r.GuildInfo[i].GuildRanking = i + 1;
			s.reply(r);
		}

		/// <summary>The guild's side in a screen of the bracket, with the guild's current name.</summary>
		private static StructGuildFightData.StructGuildFightMember soSide(StructGuildFightData.StructGuildFightScreen sc, int guildId)
		{
			foreach (StructGuildFightData.StructGuildFightMember m in sc.FightGuild)
				if (soGuild(m.GuildId) != null) m.GuildName = soGuild(m.GuildId).GuildName;
			return sc.FightGuild.Find(m => m.GuildId == guildId);
		}

		/// <summary>The bracket. A finished screen of the role's guild mails its reward (CGuildFightReward) once.</summary>
		private static void soFightDetail(Session s, MsgRequestGuildFightAgainstData d)
		{
			SoGuild g;
			soMe(out g);
			if (soRefused<MsgRequestGuildFightAgainstResult>(s, soInGuild(s, d.CharacterId, g))) return;
			foreach (StructGuildFightData.StructGuildFightScreen sc in s_soFight.FightGuildScreens)
			{
				StructGuildFightData.StructGuildFightMember side = soSide(sc, g.GuildId);
				if (side == null || sc.FightStatus != 3 || s_soRewarded.Contains(sc.FightScreenId)) continue;
				s_soRewarded.Add(sc.FightScreenId);
				foreach (KeyValuePair<string, JsonData> row in cfgTable("CGuildFightReward"))
				{
					JsonData w = row.Value;
					if ((int)w["fightRound"] != sc.FightRound || (int)w["winerLoser"] != side.FightResult) continue;
					StructMail m = new StructMail { Title = (string)w["mailtile"], Content = (string)w["mailContent"], Sender = "系统", MailTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
						MailContain = new StructMailContain { Coin = (int)w["rewardMoney"], GuildContribute = (int)w["rewardGuildContribute"] } };
					for (int i = 1; i <= 2; i++)
						if ((int)w["rewardItem" + i] > 0) m.MailContain.MailItems.Add(new StructMailItem { ItemTempletId = (int)w["rewardItem" + i], Quailty = (int)w["rewardItem" + i + "Quality"], Counts = (int)w["rewardItem" + i + "Counts"] });
					foreach (StructMail o in Account.mails) m.Id = Math.Max(m.Id, o.Id);
					m.Id++;
					Account.mails.Add(m);
					s.push(SocketCommands.NEW_MAIL_TIP, new MsgNewMailResult { Result = "TRUE" });
				}
			}
			s.reply(new MsgRequestGuildFightAgainstResult { Result = "TRUE", GuildFightData = s_soFight });
		}

		/// <summary>The guild's latest screen of the bracket.</summary>
		private static StructGuildFightData.StructGuildFightScreen soMyScreen(SoGuild g)
		{
			StructGuildFightData.StructGuildFightScreen mine = null;
			foreach (StructGuildFightData.StructGuildFightScreen sc in s_soFight.FightGuildScreens)
				if (g != null && soSide(sc, g.GuildId) != null && (mine == null || sc.FightRound > mine.FightRound)) mine = sc;
			return mine;
		}

		private static void soFightInfo(Session s, MsgRequestGuildFightInfoData d)
		{
			SoGuild g;
			soMe(out g);
			StructGuildFightData.StructGuildFightScreen sc = soMyScreen(g);
			if (soRefused<MsgRequestGuildFightInfoResult>(s, soInGuild(s, d.CharacterId, g) ?? (sc == null ? "你的血盟未参加战斗" : null))) return;
			s.reply(new MsgRequestGuildFightInfoResult { Result = "TRUE", GuildFightData = sc });
		}

		/// <summary>A boost in the preparation phase (CGuildFightOperation): its cost and cooldown, its effect on the
		/// screen's attack, its rewards; the screen follows (5121).</summary>
		private static void soFightOperate(Session s, MsgOperationGuildFightData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			StructGuildFightData.StructGuildFightScreen sc = soMyScreen(g);
			JsonData t = cfg("CGuildFightOperation", d.OperationId);
			StructCharacterBase r = Account.role;
			int last, cost = t == null ? 0 : (int)t["expendValue"];
			bool gold = t != null && (int)t["expendType"] == 2;
			if (soRefused<MsgOperationGuildFightResult>(s, soInGuild(s, d.CharacterId, g) ?? (sc == null ? "你的血盟未参加战斗" : t == null ? "操作不存在"
				: sc.FightStatus != 1 ? "战斗准备阶段才可以使用" : s_soOpTimes.TryGetValue(d.OperationId, out last) && now() - last < (int)t["cdTime"] ? "技能冷却中"
				: (gold ? r.YuanBao : r.Coin) < cost ? (gold ? "元宝不足" : "银币不足") : null))) return;
			s_soOpTimes[d.OperationId] = now();
			if (gold) r.YuanBao -= cost; else r.Coin -= cost;
			r.Coin += (int)t["rewardMoney"];
			StructGuildFightData.StructGuildFightMember side = sc.FightGuild.Find(m => ((int)t["effectType"] == 1) == (m.GuildId == g.GuildId));
			side.FightAtk = Math.Max(0, side.FightAtk + ((int)t["effectType"] == 1 ? 1 : -1) * (int)t["effectValue"]);
			syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD);
			soContribute(s, me, (int)t["rewardGuildContribute"]);
			s.reply(new MsgOperationGuildFightResult { Result = "TRUE", OperationId = d.OperationId, OperatCounts = 1, OperatTimes = now(),
				OperatRewardMoney = (int)t["rewardMoney"], OperatRewardGuildContribute = (int)t["rewardGuildContribute"] });
			s.push(5121, new MsgRequestGuildFightInfoResult { Result = "TRUE", GuildFightData = sc });
		}

		// ---- guild: week tasks ----

		/// <summary>Counts a member's deed (CTaskSub taskCompleteCondition: 1 sign-in, 2 feast) towards the guild's week tasks.</summary>
		private static void soTaskDeed(SoGuild g, int condition)
		{
			foreach (StructTaskInfo t in g.tasks)
			{
				JsonData c = cfg("CTaskSub", t.TaskMainId * 1000 + t.TaskSubId);
				if (c == null || (int)c["taskCompleteCondition"] != condition || t.TaskStatus == 1) continue;
				if (++t.CompleteValue >= (int)c["taskCompleteValue"]) t.TaskStatus = 1;
			}
		}

		/// <summary>The guild's week tasks (RequestType 2): done (TaskStatus 1) once the guild reaches the value, claimed once a member.</summary>
		internal static void soWeekTasks(Session s, MsgGetRoleTaskData d)
		{
			SoGuild g;
			soMe(out g);
			if (d.RequestType != 2 || soRefused<MsgGetRoleTaskResult>(s, soInGuild(s, d.CharacterId, g))) return;
			MsgGetRoleTaskResult r = new MsgGetRoleTaskResult { Result = "TRUE", RequestType = 2 };
			r.AllTaskInfo.AddRange(g.tasks);
			s.reply(r);
		}

		internal static void soFinishWeekTask(Session s, MsgFinishRoleTaskData d)
		{
			SoGuild g;
			StructGuildMemberInfo me = soMe(out g);
			StructTaskInfo t = g == null ? null : g.tasks.Find(x => x.TaskMainId == d.TaskMainID);
			if (d.RequestType != 2 || soRefused<MsgFinishRoleTaskResult>(s, soInGuild(s, d.CharacterId, g) ?? (t == null ? "任务不存在" : t.TaskStatus != 1 ? "任务尚未完成"
				: t.AllFinishTaskRole.Contains(me.CharacterId) ? "奖励已经领取过了" : null))) return;
			JsonData c = cfg("CTaskSub", t.TaskMainId * 1000 + t.TaskSubId);
			t.AllFinishTaskRole.Add(me.CharacterId);
			Account.role.Coin += (int)c["taskAwardMoney"];
			Account.role.YuanBao += (int)c["taskAwardGold"];
			soGuildExp(g, (int)c["taskAwardGuildExp"]);
			syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD);
			soContribute(s, me, (int)c["taskAwardGuildCondition"]);
			s.reply(new MsgFinishRoleTaskResult { Result = "TRUE", TaskMainID = t.TaskMainId, AwardMoney = (int)c["taskAwardMoney"], AwardGold = (int)c["taskAwardGold"],
				AwardGuildCondition = (int)c["taskAwardGuildCondition"], AwardGuildExp = (int)c["taskAwardGuildExp"] });
		}
	}
}
