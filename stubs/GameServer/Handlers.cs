// Stand-in for the game's servers (not rebuilt): the socket commands, one line each in the table,
// each answered from the account's state and the request. A refused request gets the reply's
// Result/ResultMsg set as the client checks them.
using System;
using System.Collections.Generic;
using System.IO;
using game.service.data;
using game.service.protocols;

namespace GameServer
{
	static partial class Handlers
	{
		private delegate void Handler(Session s, Stream body);
		private static readonly Dictionary<int, Handler> s_table = new Dictionary<int, Handler>();
		private static readonly object s_lock = new object();

		static Handlers()
		{
			on<MsgLoginData>(SocketCommands.LOGIN, login);
			on<MsgNewPlayerData>(SocketCommands.CREATE_ROLE, createRole);
			on<MsgRoleLoginData>(SocketCommands.ROLE_LOGIN, roleLogin);
			on<MsgGetPromotionsConfigData>(12001, getPromotions);
			on<MsgPackItemInfoData>(SocketCommands.BAG_INFO, bagInfo);
			// Each area's handlers stand in a Handlers.<Area>.cs of their own.
			onMain(); onBag(); onEquip(); onRole(); onBattle(); onSocial(); onShop(); onTask(); onPet(); onActivity(); onGuide(); onMainFunctions();
		}

		static partial void onMain();
		static partial void onBag();
		static partial void onEquip();
		static partial void onRole();
		static partial void onBattle();
		static partial void onSocial();
		static partial void onShop();
		static partial void onTask();
		static partial void onPet();
		static partial void onActivity();
		static partial void onGuide();
		static partial void onMainFunctions();

		private static void on<T>(int cmd, Action<Session, T> f)
		{
			s_table[cmd] = (s, body) => f(s, s.read<T>(body));
		}

		public static void dispatch(Session s, int cmd, Stream body)
		{
			Handler h;
			if (!s_table.TryGetValue(cmd, out h))
			{
				Console.WriteLine("GameServer tcp: no handler for command " + cmd);
				return;
			}
			try
			{
				lock (s_lock)
				{
					h(s, body);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("GameServer tcp: command " + cmd + " failed: " + e);
			}
		}

		/// <summary>True when the session's role is in the game and is the one named.</summary>
		private static bool owns(Session s, int characterId)
		{
			return s.roleOnline && characterId == Account.role.CharacterId;
		}

		private static int now()
		{
			return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
		}

		private static void login(Session s, MsgLoginData d)
		{
			MsgLoginResult r = new MsgLoginResult();
			bool ok = Account.checkToken(d.UserAccount, d.UserPassWord);
			s.userId = ok ? Account.userId : 0;
			r.LoginResult = ok ? "True" : "False";
			r.ResultMsg = ok ? string.Empty : "账号验证失败，请重新登录";
			r.UserId = s.userId;
			r.HasRole = ok && Account.hasRole ? "True" : "False";
			r.CharacterId = ok && Account.hasRole ? Account.role.CharacterId : 0;
			s.reply(r);
			if (ok && s_online != null && s_online != s) kick(s_online, "您的账号已在别处登录");
			if (ok) s_online = s;
		}

		/// <summary>The session the account last logged in on; a newer login puts the older one out.</summary>
		private static Session s_online;

		private static void kick(Session s, string msg)
		{
			s.userId = 0;
			s.roleOnline = false;
			try { s.push(905, new MsgAccountNoticeResult { Result = "TRUE", NoticeMsg = msg }); }
			catch (Exception) { } // that client is gone already
		}

		private static void createRole(Session s, MsgNewPlayerData d)
		{
			string name = (d.NickName ?? string.Empty).Trim();
			string err = s.userId == 0 || d.UserId != s.userId ? "请先登录"
				: Account.hasRole ? "已经创建过角色"
				: name.Length == 0 || name.Length > 12 ? "名字长度不正确"
				: d.Profession < 1 || d.Profession > 3 || d.Sex < 1 || d.Sex > 2 ? "职业或性别不正确" : null;
			MsgNewPlayerResult r = new MsgNewPlayerResult { Result = err == null ? "True" : "False", Message = err ?? string.Empty, UserId = s.userId };
			if (err == null)
			{
				StructCharacterBase role = Account.role;
				role.NickName = name;
				role.Profession = d.Profession;
				role.Sex = d.Sex;
				role.Figure = d.Figure;
				role.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				r.CharacterId = role.CharacterId;
			}
			s.reply(r);
		}

		private static void roleLogin(Session s, MsgRoleLoginData d)
		{
			s.roleOnline = s.userId != 0 && d.UserId == s.userId && Account.hasRole && d.CharacterId == Account.role.CharacterId;
			MsgRoleLoginResult r = new MsgRoleLoginResult { Result = s.roleOnline ? "True" : "False" };
			if (s.roleOnline)
			{
				Account.role.ServerTime = now();
				r.CharacterInfo = Account.role;
			}
			s.reply(r);
		}

		/// <summary>The last step of entering the game; the main view's role data and counters follow it.</summary>
		private static void getPromotions(Session s, MsgGetPromotionsConfigData d)
		{
			MsgGetPromotionsConfigResult r = new MsgGetPromotionsConfigResult { Result = s.roleOnline ? "TRUE" : "FALSE", ResultMsg = s.roleOnline ? string.Empty : "角色未登录" };
			if (!s.roleOnline)
			{
				s.reply(r);
				return;
			}
			r.data.AddRange(Account.promotions);
			r.rankRewards.AddRange(Account.rankRewards);
			s.reply(r);
			syncRole(s, SocketCommands.ROLE_EXP, SocketCommands.ROLE_GOLD, SocketCommands.ROLE_COIN, SocketCommands.ROLE_POWER, SocketCommands.ROLE_PETSOUL);
			syncSystemTimes(s);
		}

		private static void bagInfo(Session s, MsgPackItemInfoData d)
		{
			MsgPackItemInfoResult r = new MsgPackItemInfoResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", PackSize = Account.packSize };
			if (owns(s, d.CharacterId)) r.ItemInfo.AddRange(Account.bag);
			s.reply(r);
		}

		/// <summary>Pushes the role's current values for the given ROLE_* commands, as after a change.</summary>
		public static void syncRole(Session s, params int[] cmds)
		{
			StructCharacterBase role = Account.role;
			foreach (int cmd in cmds)
			{
				switch (cmd)
				{
					case SocketCommands.ROLE_LEVEL: s.push(cmd, new MsgSyncRoleLevelResult { Result = "TRUE", Level = role.Level }); break;
					case SocketCommands.ROLE_EXP: s.push(cmd, new MsgSyncRoleExpResult { Result = "TRUE", Exp = role.Exp, MaxExp = role.MaxExp }); break;
					case SocketCommands.ROLE_GOLD: s.push(cmd, new MsgSyncRoleGoldResult { Result = "TRUE", Gold = role.YuanBao }); break;
					case SocketCommands.ROLE_COIN: s.push(cmd, new MsgSyncRoleCoinResult { Result = "TRUE", Coin = role.Coin }); break;
					case SocketCommands.ROLE_POWER: s.push(cmd, new MsgSyncRoleFightPowerResult { Result = "TRUE", FightPower = role.FightPower, TeamFightPower = role.TeamFightPower }); break;
					case SocketCommands.ROLE_PETSOUL: s.push(cmd, new MsgSyncPetSoulResult { Result = "TRUE", PetSoul = role.PetSoul }); break;
					case SocketCommands.SYNC_ARENA_POINT: s.push(cmd, new MsgSyncAthleticPointResult { Result = "TRUE", AthleticPoint = role.AthleticPoint }); break;
				}
			}
		}

		/// <summary>Pushes the counters the client keeps per system: 1 fast fights, 3 coin buys.</summary>
		public static void syncSystemTimes(Session s)
		{
			MsgSyncSystemTimesResult r = new MsgSyncSystemTimesResult { Result = "TRUE" };
			r.SystemTimes.Add(new MsgSyncSystemTimesResult.StructSystemTimes { SystemType = 1, SystemTimes = Account.role.FastFightTimes });
			r.SystemTimes.Add(new MsgSyncSystemTimesResult.StructSystemTimes { SystemType = 3, SystemTimes = Account.role.BuyCoinTimes });
			s.push(SocketCommands.SYSTEM_TIMES_SYNC, r);
		}
	}
}
