// Stand-in for the game's servers (not rebuilt): the role's tasks. 130 lists them, 131 claims one's reward and
// 132 pushes what that changed. Normal and daily tasks stand in data/task.json (a daily starts over each day; a
// normal one goes on to its next sub task); the VIP gifts (CTaskSub category 1) open with the role's VipLevel;
// sign-in (category 2) and the seven-day rewards (category 3) give one day a day. Rows: CTaskSub of
// data/tables*.json. The guild's week tasks (RequestType 2) are answered by Handlers.Social.cs.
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
		/// <summary>The main ids of the sign-in and the seven-day tasks (the client reads the seven days under 3).</summary>
		private const int TK_SIGN = 2, TK_DAY7 = 3;
		private static List<StructTaskInfo> s_tkTasks;
		private static List<int> s_tkVip;
		private static int s_tkSignDays, s_tkDay7Days;
		private static string s_tkSignDate, s_tkDay7Date;

		static partial void onTask()
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "task.json")));
			s_tkTasks = Account.fromJson<List<StructTaskInfo>>(d["tasks"]);
			s_tkVip = Account.fromJson<List<int>>(d["vipClaimed"]);
			s_tkSignDays = (int)d["signDays"]; s_tkSignDate = (string)d["signDate"];
			s_tkDay7Days = (int)d["day7Days"]; s_tkDay7Date = (string)d["day7Date"];
			on<MsgGetRoleTaskData>(130, (s, q) => { if (q.RequestType == 2) soWeekTasks(s, q); else tkList(s, q); });
			on<MsgFinishRoleTaskData>(131, (s, q) => { if (q.RequestType == 2) soFinishWeekTask(s, q); else tkFinish(s, q); });
		}

		private static JsonData tkRow(int main, int sub)
		{
			return cfg("CTaskSub", main * 1000 + sub);
		}

		private static string tkToday()
		{
			return DateTime.Now.ToString("yyyy-MM-dd");
		}

		/// <summary>The role's tasks as they stand now (copies). Condition 1 is today's sign-in, 3 the role's level.</summary>
		private static List<StructTaskInfo> tkNow()
		{
			string today = tkToday();
			List<StructTaskInfo> l = new List<StructTaskInfo>();
			foreach (StructTaskInfo t in s_tkTasks)
			{
				JsonData c = tkRow(t.TaskMainId, t.TaskSubId);
				if ((int)c["repeated"] == 1 && new DateTime(1970, 1, 1).AddSeconds(t.AcceptTime).ToLocalTime().ToString("yyyy-MM-dd") != today)
				{
					t.AcceptTime = now(); t.TaskStatus = 0; t.CompleteValue = 0;
				}
				int cond = (int)c["taskCompleteCondition"];
				if (cond == 1) t.CompleteValue = s_tkSignDate == today ? 1 : 0;
				if (cond == 3) t.CompleteValue = Account.role.Level;
				if (t.TaskStatus != 2) t.TaskStatus = t.CompleteValue >= (int)c["taskCompleteValue"] ? 1 : 0;
				l.Add(new StructTaskInfo { TaskMainId = t.TaskMainId, TaskSubId = t.TaskSubId, TaskStatus = t.TaskStatus, CompleteValue = t.CompleteValue, AcceptTime = t.AcceptTime });
			}
			int vip = Account.role.VipLevel;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CTaskSub"))
				if ((int)kv.Value["category"] == 1)
					l.Add(new StructTaskInfo { TaskMainId = (int)kv.Value["taskMainId"], TaskSubId = (int)kv.Value["taskSubId"], CompleteValue = vip,
						TaskStatus = s_tkVip.Contains((int)kv.Value["taskMainId"]) ? 2 : vip >= (int)kv.Value["taskCompleteValue"] ? 1 : 0 });
			bool signed = s_tkSignDate == today;
			if (!signed && tkRow(TK_SIGN, s_tkSignDays + 1) == null) s_tkSignDays = 0; // the last day is past: a new round
			l.Add(new StructTaskInfo { TaskMainId = TK_SIGN, TaskSubId = signed ? s_tkSignDays : s_tkSignDays + 1, TaskStatus = signed ? 2 : 1 });
			bool got = s_tkDay7Date == today || tkRow(TK_DAY7, s_tkDay7Days + 1) == null;
			l.Add(new StructTaskInfo { TaskMainId = TK_DAY7, TaskSubId = got ? s_tkDay7Days : s_tkDay7Days + 1, TaskStatus = got ? 2 : 1 });
			return l;
		}

		private static void tkList(Session s, MsgGetRoleTaskData d)
		{
			if (soRefused<MsgGetRoleTaskResult>(s, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			MsgGetRoleTaskResult r = new MsgGetRoleTaskResult { Result = "TRUE", RequestType = d.RequestType };
			r.AllTaskInfo.AddRange(tkNow());
			s.reply(r);
		}

		/// <summary>Claims a done task's reward (doubled for a sign-in day from its VIP level on); the changes follow on 132.</summary>
		private static void tkFinish(Session s, MsgFinishRoleTaskData d)
		{
			List<StructTaskInfo> before = tkNow();
			StructTaskInfo t = before.Find(x => x.TaskMainId == d.TaskMainID);
			JsonData c = t == null ? null : tkRow(t.TaskMainId, t.TaskSubId);
			int n = c != null && (int)c["vipdoublelevel"] > 0 && Account.role.VipLevel >= (int)c["vipdoublelevel"] ? 2 : 1;
			List<StructMailItem> items = new List<StructMailItem>();
			for (int i = 1; c != null && i <= 4; i++)
				if ((int)c["taskAwardItemID" + i] > 0)
					items.Add(new StructMailItem { ItemTempletId = (int)c["taskAwardItemID" + i], Quailty = (int)c["taskAwardItemQuailty" + i], Counts = n * (int)c["taskAwardItemCounts" + i] });
			if (soRefused<MsgFinishRoleTaskResult>(s, !owns(s, d.CharacterId) ? "角色未登录" : t == null ? "任务不存在" : t.TaskStatus == 0 ? "任务尚未完成"
				: t.TaskStatus == 2 ? "奖励已经领取过了" : Account.bag.Count + items.FindAll(i => !Account.bag.Exists(b => b.ItemTempletId == i.ItemTempletId && b.ItemQulity == i.Quailty)).Count > Account.packSize
				? "背包已满" : null)) return;
			int cat = (int)c["category"];
			if (cat == 1) s_tkVip.Add(t.TaskMainId);
			else if (cat == 2) { s_tkSignDays++; s_tkSignDate = tkToday(); }
			else if (cat == 3) { s_tkDay7Days++; s_tkDay7Date = tkToday(); }
			else
			{
				StructTaskInfo mine = s_tkTasks.Find(x => x.TaskMainId == t.TaskMainId);
				if (tkRow(t.TaskMainId, t.TaskSubId + 1) == null) mine.TaskStatus = 2;
				else { mine.TaskSubId++; mine.TaskStatus = 0; mine.CompleteValue = 0; mine.AcceptTime = now(); }
			}
			MsgFinishRoleTaskResult r = new MsgFinishRoleTaskResult { Result = "TRUE", TaskMainID = t.TaskMainId, AwardExp = n * (int)c["taskAwardExp"],
				AwardMoney = n * (int)c["taskAwardMoney"], AwardGold = n * (int)c["taskAwardGold"], AwardAreaPoint = n * (int)c["taskAwardAreaPoint"] };
			r.AwardItems.AddRange(items);
			Account.role.YuanBao += r.AwardGold;
			Account.role.AthleticPoint += r.AwardAreaPoint;
			fightGain(s, r.AwardExp, r.AwardMoney);
			syncRole(s, SocketCommands.ROLE_GOLD, SocketCommands.SYNC_ARENA_POINT);
			soGiveItems(s, items);
			s.reply(r);
			tkSync(s, before);
		}

		/// <summary>Pushes (132) how the tasks differ from before: Status 1 new, 2 changed.</summary>
		private static void tkSync(Session s, List<StructTaskInfo> before)
		{
			MsgSyncRoleTaskStatusResult r = new MsgSyncRoleTaskStatusResult { Result = "TRUE" };
			List<StructTaskInfo> after = tkNow();
			foreach (StructTaskInfo a in after)
			{
				StructTaskInfo b = before.Find(x => x.TaskMainId == a.TaskMainId);
				if (b == null || b.TaskSubId != a.TaskSubId || b.TaskStatus != a.TaskStatus || b.CompleteValue != a.CompleteValue)
					r.SyncTasks.Add(new StructSyncTask { task = a, Status = b == null ? 1 : 2 });
			}
			if (r.SyncTasks.Count > 0) s.push(132, r);
		}
	}
}
