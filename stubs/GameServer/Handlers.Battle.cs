// Stand-in for the game's servers (not rebuilt): map battles. A fight is reckoned here round by round
// from the role (stats by level) and the stage's monster parties: CMap, CMonster rows of data/tables*.json,
// parties, role stats and rewards of data/battle.json. Also fast and offline fight reports, auto-sell
// settings, boss tickets and sweeps, the battle event gauge and the world boss.
// Other areas' fight types (arena, tower, ...) come through BATTLE_RESULT too: they add a reckoner to
// s_fightTypes in their own onX() and build it from fightRole / fightMonster / reckonFight.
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
		/// <summary>One fighter: what the client is shown and what the reckoning uses.</summary>
		private class FightUnit
		{
			public StructFightRoleInitInfo info;
			public long hp;
			public int atk, def, skill;
		}

		private static readonly Dictionary<int, Func<Session, MsgFightData, MsgFightResult>> s_fightTypes = new Dictionary<int, Func<Session, MsgFightData, MsgFightResult>>();
		private static JsonData s_btData, s_btTables;
		private static MsgSetAutoFightInfoData s_btSetting;
		private static structBuff s_btBuff = new structBuff();
		/// <summary>The connection fights were last asked on, and the last fight before it (offline from then).</summary>
		private static Session s_btSession;
		private static int s_btLastFight, s_btLeft, s_btGhost, s_btEvents, s_btFights, s_btWins, s_btExp, s_btCoin;
		private static long s_wbHp;
		private static int s_wbCheer;
		private static bool s_wbIn, s_wbDead;
		private static readonly Dictionary<string, int> s_wbHurt = new Dictionary<string, int>();

		static partial void onBattle()
		{
			s_btData = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "battle.json")));
			s_btTables = new JsonData();
			s_btTables.SetJsonType(JsonType.Object);
			foreach (string f in Directory.GetFiles(Account.dataDir, "tables*.json"))
				foreach (KeyValuePair<string, JsonData> t in JsonMapper.ToObject(File.ReadAllText(f)))
				{
					if (!s_btTables.ContainsKey(t.Key)) s_btTables[t.Key] = new JsonData();
					foreach (KeyValuePair<string, JsonData> row in t.Value) s_btTables[t.Key][row.Key] = row.Value;
				}
			s_btSetting = JsonMapper.ToObject<MsgSetAutoFightInfoData>(s_btData["setting"].ToJson());
			s_wbHp = btInt("CMonster", btInt(s_btData["worldBoss"], "monster"), "hp");
			on<MsgGuanQiaData>(SocketCommands.MAP_INFO, mapInfo);
			on<MsgSetFightSceneData>(SocketCommands.SWITCH_MAP, switchMap);
			on<MsgFightData>(SocketCommands.BATTLE_RESULT, fight);
			on<MsgFastFightData>(SocketCommands.FAST_FIGHT_REPORT, fastFight);
			on<MsgGetAutoFightIngoData>(SocketCommands.GET_BATTLE_SETTING, (s, d) => s.reply(new MsgGetAutoFightIngoResult { Result = owns(s, d.CharacterId) ? "TRUE" : "角色未登录",
				SellWhiteEquip = s_btSetting.SellWhiteEquip, SellGreenEquip = s_btSetting.SellGreenEquip, SellBluEquip = s_btSetting.SellBluEquip, SellPurpleEquip = s_btSetting.SellPurpleEquip, SellNotJobEquip = s_btSetting.SellNotJobEquip }));
			on<MsgSetAutoFightInfoData>(SocketCommands.SET_BATTLE_SETTING, setBattleSetting);
			on<MsgAddFightBossTimesData>(SocketCommands.USE_BOSS_ITEM, useBossItem);
			on<MsgFastFightBossData>(SocketCommands.SWEEP_BOSS, sweepBoss);
			on<MsgEventsData>(SocketCommands.BATTLE_EVENT_RECIVE, battleEvent);
			on<MsgEnterInWordBossData>(SocketCommands.ENTER_WORLD_BOSS, enterWorldBoss);
			on<MsgEnterOutWordBossData>(SocketCommands.WORLD_BOSS_QUIT, (s, d) => { if (owns(s, d.CharacterId)) s_wbIn = false; s.reply(new MsgEnterOutWordBossResult { Result = "TRUE" }); });
			on<MsgGetWorldBossInfoData>(SocketCommands.GET_WORLD_BOSS_INFO, (s, d) => s.reply(new MsgGetWorldBossInfoResult { Result = "TRUE", BossHp = (ulong)s_wbHp,
				BossMaxHp = (ulong)btInt("CMonster", btInt(s_btData["worldBoss"], "monster"), "hp"), IsAlive = s_wbHp > 0 ? 1 : 0, CheerCounts = s_wbCheer }));
			on<MsgGetWorldBossFightCheerData>(SocketCommands.GET_WORLD_BOSS_CHEER_INFO, (s, d) => s.reply(new MsgGetWorldBossFightCheerResult { Result = "TRUE", CheerTimes = s_wbCheer }));
			on<MsgWorldBossCheerData>(SocketCommands.WORLD_BOSS_CHEER, worldBossCheer);
			on<MsgWorldBossReviveData>(SocketCommands.WORLD_BOSS_REVIVE, worldBossRevive);
			on<MsgGetWorldBossTopTenData>(SocketCommands.WORLD_BOSS_TOPTEN, worldBossTopTen);
		}

		private static JsonData btRow(string table, int id)
		{
			return s_btTables.ContainsKey(table) && s_btTables[table].ContainsKey(id + string.Empty) ? s_btTables[table][id + string.Empty] : null;
		}

		private static int btInt(string table, int id, string field) { return (int)btRow(table, id)[field]; }
		private static int btInt(JsonData d, string field) { return (int)d[field]; }

		private static void mapInfo(Session s, MsgGuanQiaData d)
		{
			bool ok = owns(s, d.CharacterId);
			s.reply(new MsgGuanQiaResult { Result = ok ? "TRUE" : "FALSE", GuanQiaId = ok ? Account.role.GameLevel : 0, GuanQiaMaxId = ok ? Account.role.GameMaxLevel : 0 });
		}

		/// <summary>The stage fought next, one reached already.</summary>
		private static void switchMap(Session s, MsgSetFightSceneData d)
		{
			bool ok = owns(s, d.CharacterId) && btRow("CMap", d.GuanQiaId) != null && d.GuanQiaId <= Account.role.GameMaxLevel;
			if (ok)
			{
				Account.role.GameLevel = d.GuanQiaId;
				Account.role.SceneId = btInt("CMap", d.GuanQiaId, "chapterId");
			}
			s.reply(new MsgSetFightSceneResult { Result = ok ? "TRUE" : "FALSE" });
		}

		/// <summary>The role on the attacking side, stats by level; atkPct scales its attack (buffs, cheers).</summary>
		private static FightUnit fightRole(int atkPct)
		{
			StructCharacterBase r = Account.role;
			JsonData p = s_btData["role"];
			int hp = btInt(p, "hp") + btInt(p, "hpPerLevel") * r.Level;
			FightUnit u = new FightUnit { hp = hp, atk = (btInt(p, "attack") + btInt(p, "attackPerLevel") * r.Level) * atkPct / 100, def = btInt(p, "defense") + btInt(p, "defensePerLevel") * r.Level, skill = btInt(p, "skill") };
			// The client draws a role by its CRole id (profession and sex) above 1000000.
			u.info = new StructFightRoleInitInfo { RoleId = 1000000 + (r.Profession - 1) * 2 + r.Sex, RoleName = r.NickName, Type = StructFightRoleInitInfo.RoleType.CHARACTER,
				Horde = StructFightRoleInitInfo.HordeType.ATTACK_HORDE, Position = 2, Hp = (ulong)hp, MaxHp = (ulong)hp, Mp = 100, MaxMp = 100, Level = r.Level, WingSkinId = r.WingSkin };
			return u;
		}

		/// <summary>A CMonster row on the defending side; hp below 0 means the row's full hp.</summary>
		private static FightUnit fightMonster(int id, int pos, long hp = -1)
		{
			JsonData m = btRow("CMonster", id);
			FightUnit u = new FightUnit { hp = hp < 0 ? btInt(m, "hp") : hp, atk = btInt(m, "attack"), def = btInt(m, "attack_def"), skill = btInt(m, "monsterSkillGroup") };
			u.info = new StructFightRoleInitInfo { RoleId = id, RoleName = (string)m["name"], Type = StructFightRoleInitInfo.RoleType.MONSTER, Horde = StructFightRoleInitInfo.HordeType.DEFEND_HORDE,
				Position = pos, Hp = (ulong)u.hp, MaxHp = (ulong)btInt(m, "hp"), Mp = btInt(m, "mp"), MaxMp = btInt(m, "mp"), Level = btInt(m, "level") };
			return u;
		}

		private static List<FightUnit> fightParty(int party)
		{
			List<FightUnit> l = new List<FightUnit>();
			foreach (JsonData id in s_btData["parties"][party + string.Empty]) l.Add(fightMonster((int)id, l.Count + 1));
			return l;
		}

		/// <summary>
		/// Plays the fight: each round every living unit, attackers first, strikes the first living foe for its
		/// attack less the foe's defence (at least 1). Ends when a side falls or the rounds run out.
		/// </summary>
		private static MsgFightResult reckonFight(List<FightUnit> units, int maxRounds)
		{
			MsgFightResult res = new MsgFightResult { Result = "TRUE" };
			foreach (FightUnit u in units) res.FightRoleInfo.Add(u.info);
			while (res.FightRoundGroup.Count < maxRounds && fightSideAlive(units, true) && fightSideAlive(units, false))
			{
				StructRoundInfo round = new StructRoundInfo { RoundNumber = res.FightRoundGroup.Count + 1 };
				foreach (FightUnit u in units)
				{
					FightUnit t = u.hp > 0 ? units.Find(x => x.hp > 0 && x.info.Horde != u.info.Horde) : null;
					if (t == null) continue;
					int dmg = Math.Max(1, u.atk - t.def);
					t.hp = Math.Max(0, t.hp - dmg);
					StructFightInfo f = new StructFightInfo { UserInfo = fightState(u, 0) };
					f.UserInfo.SkillId = u.skill;
					f.EffectGroup.Add(fightState(t, -dmg));
					round.FightSetupGroup.Add(f);
				}
				res.FightRoundGroup.Add(round);
			}
			res.FResult = !fightSideAlive(units, false) ? MsgFightResult.FightResult.WIN : !fightSideAlive(units, true) ? MsgFightResult.FightResult.LOSE : MsgFightResult.FightResult.LOSE_ROUND;
			return res;
		}

		private static bool fightSideAlive(List<FightUnit> units, bool attackers)
		{
			return units.Exists(u => u.hp > 0 && (u.info.Horde == StructFightRoleInitInfo.HordeType.ATTACK_HORDE) == attackers);
		}

		private static StructBattlefieldUserInfo fightState(FightUnit u, int hpChange)
		{
			return new StructBattlefieldUserInfo { RoleId = u.info.RoleId, RoleName = u.info.RoleName, Horde = (StructBattlefieldUserInfo.HordeType)u.info.Horde, Position = u.info.Position,
				RemainHp = (ulong)u.hp, RemainMp = u.info.Mp, HpChange = hpChange, Hit = 1, IsBeCri = 1 };
		}

		/// <summary>Exp and coins for the monsters of a won fight, by their levels.</summary>
		private static void fightLoot(MsgFightResult res)
		{
			if (res.FResult != MsgFightResult.FightResult.WIN) return;
			foreach (StructFightRoleInitInfo u in res.FightRoleInfo)
			{
				if (u.Type != StructFightRoleInitInfo.RoleType.MONSTER) continue;
				res.Exp += u.Level * btInt(s_btData, "expPerMonsterLevel");
				res.Coin += u.Level * btInt(s_btData, "coinPerMonsterLevel");
			}
		}

		/// <summary>Adds exp (levelling up the role at MaxExp) and coins, and tells the client.</summary>
		private static void fightGain(Session s, int exp, int coin)
		{
			StructCharacterBase r = Account.role;
			int level = r.Level;
			r.Exp += exp;
			r.Coin += coin;
			for (; r.Exp >= r.MaxExp; r.MaxExp = r.Level * btInt(s_btData, "expPerLevel"))
			{
				r.Exp -= r.MaxExp;
				r.Level++;
			}
			if (r.Level != level) syncRole(s, SocketCommands.ROLE_LEVEL);
			syncRole(s, SocketCommands.ROLE_EXP, SocketCommands.ROLE_COIN);
		}

		/// <summary>
		/// A fight of the queued kind: 1 (or 0, nothing queued) the current stage, 2 a stage boss (one of the day's
		/// boss fights), 4 the world boss; other kinds by their area's reckoner.
		/// </summary>
		private static void fight(Session s, MsgFightData d)
		{
			fightSession(s);
			StructCharacterBase r = Account.role;
			int type = d.FightType == 0 ? 1 : d.FightType;
			JsonData map = btRow("CMap", type == 2 ? d.BossGuanQia : r.GameLevel);
			string err = !owns(s, d.CharacterId) ? "角色未登录"
				: s_fightTypes.ContainsKey(type) ? null
				: type == 4 ? (!s_wbIn ? "你不在世界BOSS战场中" : !worldBossOpen() ? "世界BOSS战已经结束" : s_wbHp == 0 ? "BOSS已经死亡" : null)
				: type > 2 || map == null ? "关卡不存在"
				: type == 2 && d.BossGuanQia > r.GameMaxLevel ? "关卡尚未开启，无法挑战"
				: type == 2 && r.Level < btInt(map, "needLevel") ? "等级不够"
				: type == 2 && r.FightBossTimes <= 0 ? "今日挑战BOSS次数已用完" : null;
			if (err != null)
			{
				s.reply(new MsgFightResult { Result = "FALSE", ResultInfo = err });
				return;
			}
			if (s_fightTypes.ContainsKey(type))
			{
				s.reply(s_fightTypes[type](s, d));
				return;
			}
			int atkPct = 100 + (s_btBuff.BuffRound > 0 ? btInt("Cbuff", s_btBuff.BuffId, "value") : 0);
			List<FightUnit> units = new List<FightUnit> { fightRole(type == 4 ? atkPct + s_wbCheer * 10 : atkPct) };
			MsgFightResult res;
			if (type == 4)
			{
				JsonData wb = s_btData["worldBoss"];
				units.Add(fightMonster(btInt(wb, "monster"), 2, s_wbHp));
				res = reckonFight(units, btInt(wb, "maxRounds"));
				int hurt = (int)(s_wbHp - units[1].hp);
				s_wbHp = units[1].hp;
				s_wbDead = res.FResult != MsgFightResult.FightResult.WIN;
				s_wbHurt[r.NickName] = (s_wbHurt.ContainsKey(r.NickName) ? s_wbHurt[r.NickName] : 0) + hurt;
				res.Coin = hurt / btInt(wb, "hurtPerCoin");
			}
			else
			{
				units.AddRange(fightParty(btInt(map, type == 2 ? "monsterBossPaety" : "monsterParty1")));
				res = reckonFight(units, btInt(s_btData, "maxRounds"));
				fightLoot(res);
			}
			bool win = res.FResult == MsgFightResult.FightResult.WIN;
			if (type == 2)
			{
				r.FightBossTimes--;
				// Beating the boss of the furthest stage opens the next one.
				JsonData next = btRow("CMap", d.BossGuanQia + 1);
				if (win && d.BossGuanQia == r.GameMaxLevel && next != null) r.GameMaxLevel = d.BossGuanQia + 1;
			}
			if (win && type != 4) s_btGhost = Math.Min(btInt(s_btData, "ghostFull"), s_btGhost + btInt(map, type == 2 ? "bossGhost" : "ghost"));
			res.FightType = type;
			res.GuanQia = r.GameLevel;
			res.FightBossTimes = r.FightBossTimes;
			s_btLastFight = now();
			s_btFights++;
			s_btWins += win ? 1 : 0;
			s_btExp += res.Exp;
			s_btCoin += res.Coin;
			s.reply(res);
			fightGain(s, res.Exp, res.Coin);
			if (s_btBuff.BuffRound > 0)
			{
				s_btBuff.BuffRound--;
				s.push(SocketCommands.BATTLE_EVENT_BUFF, new MsgEventsBuffResult { Result = "TRUE", EventType = 2, EventBuff = s_btBuff });
			}
			if (type == 4) s.push(SocketCommands.SYNC_WORLD_BOSS_STATUS, worldBossStatus());
			// The hourly figures reckon a fight a stage's fightTime long.
			int perHour = 3600 / btInt(btRow("CMap", r.GameLevel), "fightTime");
			s.push(SocketCommands.BATTLE_SUM_INFO, new MsgSyncFightInfoResult { Result = "TRUE", FightCounts = perHour, FightAverage = 3600 / perHour,
				FightWinOdds = s_btWins * 100 / s_btFights, FightDropExp = s_btExp / s_btFights * perHour, FightDropCoin = s_btCoin / s_btFights * perHour });
			s.push(SocketCommands.BATTLE_EVENT_INFO, new MsgEventsInfoResult { Result = "TRUE", EventValue = s_btGhost, EventFull = btInt(s_btData, "ghostFull") });
		}

		private static void fightSession(Session s)
		{
			if (s == s_btSession) return;
			s_btSession = s;
			s_btLeft = s_btLastFight;
		}

		/// <summary>
		/// Type 1: two hours of fights at the current stage at once, for yuan bao (CSystemExpend, growing with the
		/// day's fast fights); type 2: the fights of the time offline since the last one.
		/// </summary>
		private static void fastFight(Session s, MsgFastFightData d)
		{
			fightSession(s);
			StructCharacterBase r = Account.role;
			MsgFastFightResult res = new MsgFastFightResult { Result = "TRUE", Type = d.FightType };
			int n = btInt("Cvip", r.VipLevel, "fastFight") - r.FastFightTimes + 1, id = btInt(s_btData, "fastFightExpend");
			int start = btInt("CSystemExpend", id, "expendAddStartTimes"), step = btInt("CSystemExpend", id, "expendAddBaseTime");
			int cost = btInt("CSystemExpend", id, "expendValue1") + (n > start && start > 0 && step > 0 ? (n - start) / step * btInt("CSystemExpend", id, "expendAddBase1") : 0);
			res.ResultInfo = !owns(s, d.CharacterId) ? "角色未登录" : d.FightType != 1 ? null : r.FastFightTimes <= 0 ? "今日次数已经用完" : r.YuanBao < cost ? "元宝不足" : null;
			if (res.ResultInfo != null)
			{
				res.Result = "FALSE";
				s.reply(res);
				return;
			}
			if (d.FightType == 1)
			{
				r.YuanBao -= cost;
				r.FastFightTimes--;
				res.Time = btInt(s_btData, "fastFightSeconds");
			}
			else
			{
				int off = s_btLeft == 0 ? 0 : Math.Min(now() - s_btLeft, btInt(s_btData, "offlineMaxSeconds"));
				res.Time = off < btInt(s_btData, "offlineMinSeconds") ? 0 : off;
				s_btLeft = 0;
			}
			JsonData map = btRow("CMap", r.GameLevel);
			List<FightUnit> units = fightParty(btInt(map, "monsterParty1"));
			units.Insert(0, fightRole(100));
			MsgFightResult one = reckonFight(units, btInt(s_btData, "maxRounds"));
			fightLoot(one);
			res.FightCount = res.Time / btInt(map, "fightTime");
			res.FightWinCount = one.FResult == MsgFightResult.FightResult.WIN ? res.FightCount : 0;
			res.FightExp = one.Exp * res.FightCount;
			res.FightMoney = one.Coin * res.FightCount;
			res.FightStartLevel = r.Level;
			res.FastFightTimes = r.FastFightTimes;
			if (res.FightCount > 0)
			{
				s_btLastFight = now();
				fightGain(s, res.FightExp, res.FightMoney);
			}
			res.FightEndLevel = r.Level;
			s.reply(res);
			if (d.FightType == 1)
			{
				syncRole(s, SocketCommands.ROLE_GOLD);
				syncSystemTimes(s);
			}
		}

		private static void setBattleSetting(Session s, MsgSetAutoFightInfoData d)
		{
			if (owns(s, d.CharacterId)) s_btSetting = d;
			s.reply(new MsgSetAutoFightInfoResult { Result = owns(s, d.CharacterId) ? "TRUE" : "角色未登录" });
		}

		/// <summary>Takes one of an item from the bag and tells the client; false when there is none.</summary>
		private static bool btTakeItem(Session s, int templet)
		{
			SturctItemInfo it = Account.bag.Find(i => i.ItemTempletId == templet && i.ItemStack > 0);
			if (it == null) return false;
			MsgSysPackChangeResult c = new MsgSysPackChangeResult { Result = "TRUE" };
			if (--it.ItemStack > 0) c.ItemInfos.Add(it);
			else
			{
				Account.bag.Remove(it);
				c.ItemIds.Add(it.ItemId);
			}
			s.push(138, c);
			return true;
		}

		/// <summary>A boss ticket gives one more boss fight; the client then starts it.</summary>
		private static void useBossItem(Session s, MsgAddFightBossTimesData d)
		{
			bool ok = owns(s, d.CharacterId) && btTakeItem(s, btInt(s_btData, "bossItem"));
			if (ok) Account.role.FightBossTimes++;
			s.reply(new MsgAddFightBossTimesResult { Result = ok ? "TRUE" : "FALSE", ResultMsg = ok ? string.Empty : "BOSS挑战券的数量不足", FightBossRemind = Account.role.FightBossTimes });
		}

		/// <summary>A stage boss already beaten is swept for a ticket: its rewards without the fight.</summary>
		private static void sweepBoss(Session s, MsgFastFightBossData d)
		{
			StructCharacterBase r = Account.role;
			JsonData map = btRow("CMap", d.BossGuanQia);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : map == null || d.BossGuanQia >= r.GameMaxLevel ? "该关卡BOSS尚未击败，无法扫荡"
				: !btTakeItem(s, btInt(s_btData, "bossItem")) ? "BOSS挑战券的数量不足" : null;
			MsgFastFightBossResult res = new MsgFastFightBossResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, FightBossTimes = r.FightBossTimes };
			if (err == null)
			{
				MsgFightResult won = new MsgFightResult { FResult = MsgFightResult.FightResult.WIN };
				foreach (FightUnit u in fightParty(btInt(map, "monsterBossPaety"))) won.FightRoleInfo.Add(u.info);
				fightLoot(won);
				res.Exp = won.Exp;
				res.Coin = won.Coin;
			}
			s.reply(res);
			if (err == null) fightGain(s, res.Exp, res.Coin);
		}

		/// <summary>A full gauge (souls of won fights) opens an event, in turn a treasure chest or a blessing.</summary>
		private static void battleEvent(Session s, MsgEventsData d)
		{
			int full = btInt(s_btData, "ghostFull");
			MsgEventsResult res = new MsgEventsResult { Result = owns(s, d.CharacterId) && s_btGhost >= full ? "TRUE" : "FALSE" };
			if (res.Result == "TRUE")
			{
				s_btGhost -= full;
				res.EventType = s_btEvents++ % 2 == 0 ? 1 : 2;
				if (res.EventType == 1) res.EventChests = new structChests { Coin = btInt(s_btData, "eventCoin") };
				else res.EventBuff = s_btBuff = new structBuff { BuffId = btInt(s_btData, "eventBuff"), BuffRound = btInt(s_btData, "eventBuffRounds") };
			}
			s.reply(res);
			if (res.EventType == 1) fightGain(s, 0, res.EventChests.Coin);
			if (res.EventType == 2) s.push(SocketCommands.BATTLE_EVENT_BUFF, new MsgEventsBuffResult { Result = "TRUE", EventType = 2, EventBuff = s_btBuff });
			s.push(SocketCommands.BATTLE_EVENT_INFO, new MsgEventsInfoResult { Result = "TRUE", EventValue = s_btGhost, EventFull = full });
		}

		/// <summary>Whether now is in today's window of the world boss event (CWorldEvents).</summary>
		private static bool worldBossOpen()
		{
			JsonData ev = btRow("CWorldEvents", btInt(s_btData["worldBoss"], "event"));
			return DateTime.Now > DateTime.Parse((string)ev["startTime"]) && DateTime.Now < DateTime.Parse((string)ev["endTime"]);
		}

		private static MsgSyncWorldBossStatusResult worldBossStatus()
		{
			return new MsgSyncWorldBossStatusResult { Result = "TRUE", BossHp = (ulong)s_wbHp, BossMaxHp = (ulong)btInt("CMonster", btInt(s_btData["worldBoss"], "monster"), "hp"), IsAlive = s_wbHp > 0 ? 1 : 0 };
		}

		private static void enterWorldBoss(Session s, MsgEnterInWordBossData d)
		{
			string err = !owns(s, d.CharacterId) ? "角色未登录" : !worldBossOpen() ? "世界BOSS尚未开启" : s_wbHp == 0 ? "BOSS已经死亡" : null;
			s_wbIn = err == null || s_wbIn;
			s.reply(new MsgEnterInWordBossResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty });
		}

		/// <summary>Each cheer, for yuan bao and a VIP level that has it, adds 10% to the role's attack on the boss.</summary>
		private static void worldBossCheer(Session s, MsgWorldBossCheerData d)
		{
			StructCharacterBase r = Account.role;
			JsonData wb = s_btData["worldBoss"];
			string err = !owns(s, d.CharacterId) ? "角色未登录" : btInt("Cvip", r.VipLevel, "worldBossWish") == 0 ? "需要至少VIP2"
				: s_wbCheer >= btInt(wb, "cheerMax") ? "鼓舞已达最大效果" : r.YuanBao < btInt(wb, "cheerCost") ? "元宝不足" : null;
			if (err == null)
			{
				r.YuanBao -= btInt(wb, "cheerCost");
				s_wbCheer++;
			}
			s.reply(new MsgWorldBossCheerResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, CheerCounts = s_wbCheer });
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD);
		}

		/// <summary>After a lost fight on the boss, yuan bao skip the wait for the next.</summary>
		private static void worldBossRevive(Session s, MsgWorldBossReviveData d)
		{
			StructCharacterBase r = Account.role;
			int cost = btInt(s_btData["worldBoss"], "reviveCost");
			string err = !owns(s, d.CharacterId) ? "角色未登录" : !s_wbDead ? "无需复活" : btInt("Cvip", r.VipLevel, "worldBossRevive") == 0 ? "需要VIP2，请提升VIP等级"
				: r.YuanBao < cost ? "元宝不足" : null;
			if (err == null)
			{
				r.YuanBao -= cost;
				s_wbDead = false;
			}
			s.reply(new MsgWorldBossReviveResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty });
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD);
		}

		/// <summary>The ten biggest damages on the boss: the other players' (data) and the role's own.</summary>
		private static void worldBossTopTen(Session s, MsgGetWorldBossTopTenData d)
		{
			StructCharacterBase r = Account.role;
			List<StructRankingInfo> all = JsonMapper.ToObject<List<StructRankingInfo>>(s_btData["worldBoss"]["rivals"].ToJson());
			int mine = s_wbHurt.ContainsKey(r.NickName) ? s_wbHurt[r.NickName] : 0;
			if (mine > 0) all.Add(new StructRankingInfo { CharacterName = r.NickName, RoleLevel = r.Level, Profession = r.Profession, Sex = r.Sex, RankingValue = mine });
			all.Sort((a, b) => b.RankingValue.CompareTo(a.RankingValue));
			MsgGetWorldBossTopTenResult res = new MsgGetWorldBossTopTenResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", RoleHurt = mine };
			for (int i = 0; i < all.Count && i < 10; i++)
			{
				all[i].Ranking = i + 1;
				res.RankingInfo.Add(all[i]);
				if (all[i].CharacterName == r.NickName) res.RoleRanking = i + 1;
			}
			s.reply(res);
		}
	}
}
