// Stand-in for the game's servers (not rebuilt): the activities — mining, the team dungeon, the hero
// tower, the demon lord, the arena, the promotions (with level rush and month cards) and the world
// events. Own data: data/activity.json (the role's state in each, and the other players the rankings,
// rivals and teammates are drawn from); config rows: data/tables.activity.json. Timed states (dig
// time, refills) run on the server clock; a refill clock seeded as 0 starts when the server does.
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
		private const int ACT_TEAM_CD = 1800, ACT_MOZUN_MAX = 20;
		private static JsonData s_actPlayers, s_actCards;
		private static StructChaMiningInfo s_actMine;
		private static MsgGetTeamFightResult s_actTeam;
		private static MsgGetFightTowerResult s_actTower;
		private static MsgGetAthleticInfoResult s_actArena;
		private static StructMoZunInfo s_actMozun;
		private static StructRobMoZunInfo s_actRob;
		private static Dictionary<string, StructActivityCharacterInfo> s_actData;
		private static int s_actTeamTurn, s_actRobTurn;

		static partial void onActivity()
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "activity.json")));
			s_actPlayers = d["players"];
			s_actCards = d["cards"];
			s_actMine = Account.fromJson<StructChaMiningInfo>(d["mine"]);
			s_actTeam = Account.fromJson<MsgGetTeamFightResult>(d["team"]);
			s_actTower = Account.fromJson<MsgGetFightTowerResult>(d["tower"]);
			s_actArena = Account.fromJson<MsgGetAthleticInfoResult>(d["arena"]);
			s_actMozun = Account.fromJson<StructMoZunInfo>(d["mozun"]);
			s_actRob = Account.fromJson<StructRobMoZunInfo>(d["rob"]);
			s_actData = new Dictionary<string, StructActivityCharacterInfo>();
			foreach (KeyValuePair<string, JsonData> kv in d["activities"]) s_actData[kv.Key] = Account.fromJson<StructActivityCharacterInfo>(kv.Value);
			if (s_actTeam.TeamFightRecoveryStartTime == 0) s_actTeam.TeamFightRecoveryStartTime = now();
			if (s_actMozun.ReEnergyRecoveryTime == 0) s_actMozun.ReEnergyRecoveryTime = now();
			if (s_actRob.RobReEnergyRecoveryTime == 0) s_actRob.RobReEnergyRecoveryTime = now();
			// The promotions (and their rank rewards) the login sends: this area's and any CPromotion config rows.
			List<StructPromotionConfig> proms = Account.fromJson<List<StructPromotionConfig>>(d["promotions"]);
			JsonData rows = cfgTable("CPromotion");
			if (rows != null) foreach (KeyValuePair<string, JsonData> kv in rows) proms.Add(Account.fromJson<StructPromotionConfig>(kv.Value));
			foreach (StructPromotionConfig p in proms) if (!Account.promotions.Exists(x => x.id == p.id)) Account.promotions.Add(p);
			foreach (StructPromotionRankAwardConfig a in Account.fromJson<List<StructPromotionRankAwardConfig>>(d["rankRewards"]))
				if (!Account.rankRewards.Exists(x => x.id == a.id)) Account.rankRewards.Add(a);

			on<MsgGetMineInfoData>(7100, mineInfo);
			on<MsgEmployMinerData>(7101, mineEmploy);
			on<MsgStartMineData>(7102, mineStart);
			on<MsgHarvestMineData>(7103, mineHarvest);
			on<MsgClearTimeMineData>(7104, mineClearTime);
			on<MsgBombMineData>(7105, mineBomb);
			on<MsgGetTeamFightData>(SocketCommands.TEAM_FIGHT, teamInfo);
			on<MsgRefreshTeamMemberData>(SocketCommands.TEAM_MEMBER, teamMembers);
			on<MsgResetTeamFightData>(SocketCommands.TEAM_RESET, teamBuy);
			on<MsgGetFightTowerData>(4508, towerInfo);
			on<MsgResetFightTowerData>(4512, towerReset);
			on<MsgGetFightTowerReWardData>(4513, towerReward);
			on<MsgMopUpFightTowerData>(4514, towerMopUp);
			on<MsgGetFightTowerRankingData>(3702, towerRank);
			on<MsgMoZunOperateData>(7300, mozunOperate);
			on<MsgRobMoZunOperateData>(7301, mozunRob);
			on<MsgGetMoZunRanking56Data>(7302, mozunRank);
			on<MsgGetAthleticInfoData>(SocketCommands.GET_ATHLETICINFO_DATA, arenaInfo);
			on<MsgGetAthleticRankingInfoData>(SocketCommands.GET_ATHLETICRANKINGINFO_DATA, arenaRanking);
			on<MsgBuyArenaSurplustimesData>(SocketCommands.ARENA_BUY_TIMES, arenaBuy);
			on<MsgGetCharacterDetailedData>(3703, arenaRole);
			on<MsgGetActivityInfoData>(7000, promInfo);
			on<MsgGetActivityAwardData>(7001, promReward);
			on<MsgGetMonthLifeCardData>(142, promCard);
			on<MsgGetWorldEventStatsData>(SocketCommands.WORLD_EVENT_INFO, worldEvents);
			s_fightTypes[3] = arenaFight;
			s_fightTypes[6] = towerFight;
			s_fightTypes[7] = teamFight;
			s_fightTypes[9] = mozunFight;
			s_fightTypes[10] = mozunFight;
		}

		private static MsgFightResult actRefuseFight(string err)
		{
			return new MsgFightResult { Result = "FALSE", ResultInfo = err };
		}

		/// <summary>A player on the defending side, with a role's stats for its level.</summary>
		private static FightUnit actRival(StructRoleSimpleInfo p)
		{
			JsonData r = s_btData["role"];
			int hp = btInt(r, "hp") + btInt(r, "hpPerLevel") * p.Level;
			return new FightUnit { hp = hp, atk = btInt(r, "attack") + btInt(r, "attackPerLevel") * p.Level, def = btInt(r, "defense") + btInt(r, "defensePerLevel") * p.Level, skill = btInt(r, "skill"),
				info = new StructFightRoleInitInfo { RoleId = 1000000 + (p.Profession - 1) * 2 + p.Sex, RoleName = p.RoleName, Type = StructFightRoleInitInfo.RoleType.CHARACTER,
					Horde = StructFightRoleInitInfo.HordeType.DEFEND_HORDE, Position = 2, Hp = (ulong)hp, MaxHp = (ulong)hp, Mp = 100, MaxMp = 100, Level = p.Level } };
		}

		/// <summary>Replies r refused with err and returns false; true when err is null.</summary>
		private static bool actOk(Session s, object r, string err)
		{
			if (err == null) return true;
			r.GetType().GetProperty("Result").SetValue(r, "FALSE", null);
			r.GetType().GetProperty("ResultMsg").SetValue(r, err, null);
			s.reply(r);
			return false;
		}

		private static int actInt(string table, int id, string field)
		{
			JsonData r = cfg(table, id);
			return r == null ? 0 : (int)r[field];
		}

		/// <summary>The yuan bao price of the count-th use of a CSystemExpend row, as the client's store model reckons it.</summary>
		private static int actExpend(int id, int count)
		{
			JsonData r = cfg("CSystemExpend", id);
			if (r == null) return 0;
			int start = (int)r["expendAddStartTimes"], step = (int)r["expendAddBaseTime"];
			return count > start && start > 0 && step > 0 ? (int)r["expendValue1"] + (count - start) / step * (int)r["expendAddBase1"] : (int)r["expendValue1"];
		}

		private static string actGold(int cost)
		{
			return cost > Account.role.YuanBao ? "元宝不足" : null;
		}

		private static void actPay(Session s, int cost)
		{
			Account.role.YuanBao -= cost;
			syncRole(s, SocketCommands.ROLE_GOLD);
		}

		private static StructRoleSimpleInfo actSelf()
		{
			StructCharacterBase r = Account.role;
			return new StructRoleSimpleInfo { Id = r.CharacterId, Profession = r.Profession, Sex = r.Sex, Figure = r.Figure, Level = r.Level, FightPower = r.FightPower, RoleName = r.NickName };
		}

		/// <summary>The other players and the role, with their value in field (the role's is self), best first.</summary>
		private static List<KeyValuePair<StructRoleSimpleInfo, int>> actRanked(string field, int self, bool lowFirst)
		{
			List<KeyValuePair<StructRoleSimpleInfo, int>> l = new List<KeyValuePair<StructRoleSimpleInfo, int>>();
			foreach (JsonData p in s_actPlayers) l.Add(new KeyValuePair<StructRoleSimpleInfo, int>(Account.fromJson<StructRoleSimpleInfo>(p), (int)p[field]));
			l.Add(new KeyValuePair<StructRoleSimpleInfo, int>(actSelf(), self));
			l.Sort((a, b) => a.Value != b.Value ? (lowFirst ? a.Value - b.Value : b.Value - a.Value) : b.Key.FightPower - a.Key.FightPower);
			return l;
		}

		// ---------------- mining ----------------

		private static StructMining mineOf(int mineId)
		{
			return s_actMine.MineInfo.Find(m => m.MineId == mineId);
		}

		/// <summary>Seconds the dig still takes (0 when done); the time type picks the template's interval.</summary>
		private static int mineLeft(StructMining m)
		{
			int minutes = actInt("CMiningTemplete", m.MineId, m.MineTimeType == 1 ? "intervalTime" : "intervalTime" + m.MineTimeType);
			return m.MineHarvest == 1 ? 0 : Math.Max(0, m.MineTime + minutes * 60 - now());
		}

		/// <summary>Every open mine has its entry (an idle one has MineTime 0); a dig whose time is up is ready to harvest.</summary>
		private static void mineInfo(Session s, MsgGetMineInfoData d)
		{
			MsgGetMineInfoResult r = new MsgGetMineInfoResult { Result = "TRUE", MineInfo = s_actMine };
			if (!actOk(s, r, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CMiningTemplete"))
				if (s_actMine.MineLevel >= (int)kv.Value["level"] && mineOf(int.Parse(kv.Key)) == null) s_actMine.MineInfo.Add(new StructMining { MineId = int.Parse(kv.Key) });
			foreach (StructMining m in s_actMine.MineInfo) if (m.MineTime > 0 && mineLeft(m) == 0) m.MineHarvest = 1;
			s.reply(r);
		}

		private static void mineEmploy(Session s, MsgEmployMinerData d)
		{
			StructChaMiningInfo mi = s_actMine;
			int cost = mi.Miners * 500;
			MsgEmployMinerResult r = new MsgEmployMinerResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : mi.Miners >= mi.MinersMax ? "招募矿工已达上限" : actGold(cost))) return;
			actPay(s, cost);
			r.Miners = ++mi.Miners;
			r.MaxMiners = mi.MinersMax;
			s.reply(r);
		}

		private static void mineStart(Session s, MsgStartMineData d)
		{
			JsonData t = cfg("CMiningTemplete", d.MineId);
			StructMining m = mineOf(d.MineId);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : t == null || s_actMine.MineLevel < (int)t["level"] ? "矿洞尚未开启"
				: d.MineTimeType < 1 || d.MineTimeType > 3 ? "采矿时间不正确" : m != null && m.MineTime > 0 ? "该矿洞正在开采中"
				: s_actMine.MineInfo.Exists(x => x.MineTime > 0 && actInt("CMiningTemplete", x.MineId, "mineType") == (int)t["mineType"]) ? "其它矿物正在开采中"
				: s_actMine.Miners - s_actMine.MinersUse < 1 ? "没有空闲的矿工" : null;
			MsgStartMineResult r = new MsgStartMineResult { Result = "TRUE", MineId = d.MineId, StartTime = now() };
			if (!actOk(s, r, err)) return;
			if (m == null) s_actMine.MineInfo.Add(m = new StructMining { MineId = d.MineId });
			m.MineTime = r.StartTime;
			m.MineTimeType = d.MineTimeType;
			m.MinerCounts = 1;
			m.MineHarvest = 0;
			s_actMine.MinersUse++;
			s.reply(r);
		}

		private static void mineHarvest(Session s, MsgHarvestMineData d)
		{
			StructMining m = mineOf(d.MineId);
			MsgHarvestMineResult r = new MsgHarvestMineResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : m == null || m.MineTime == 0 ? "矿洞尚未开采" : mineLeft(m) > 0 ? "尚未开采完成" : null)) return;
			string n = m.MineTimeType == 1 ? string.Empty : m.MineTimeType + string.Empty;
			JsonData t = cfg("CMiningTemplete", m.MineId);
			r.MineItemTempleteId = (int)t["dropItemTempId"];
			r.MineItemNums = (int)t["dropNumber" + n];
			r.MineExp = (int)t["getExp" + n];
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			bagAdd(r.MineItemTempleteId, r.MineItemNums, ch);
			StructChaMiningInfo mi = s_actMine;
			mi.MineExp += r.MineExp;
			for (int need; mi.MineLevel < cfgTable("CMineLevel").Count && mi.MineExp >= (need = actInt("CMineLevel", mi.MineLevel, "exp")); mi.MineLevel++) mi.MineExp -= need;
			m.MineTime = m.MineTimeType = m.MinerCounts = m.MineHarvest = 0;
			mi.MinersUse--;
			s.reply(r);
			s.push(138, ch);
		}

		private static void mineClearTime(Session s, MsgClearTimeMineData d)
		{
			StructMining m = mineOf(d.MineId);
			int left = m == null || m.MineTime == 0 ? 0 : mineLeft(m);
			int cost = (int)Math.Ceiling(Math.Max(left / 60f, 1f) / actInt("CMiningTemplete", d.MineId, "buyTimeBase") * actInt("CMiningTemplete", d.MineId, "buyTimeBaseGold"));
			MsgClearTimeMineResult r = new MsgClearTimeMineResult { Result = "TRUE", MineId = d.MineId, ExpendGold = cost };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : left == 0 ? "矿洞无需加速" : s_actMine.MinersClearCDTimes <= 0 ? "今日加速次数已经用完" : actGold(cost))) return;
			actPay(s, cost);
			m.MineHarvest = 1;
			r.MinersClearCDTimes = --s_actMine.MinersClearCDTimes;
			s.reply(r);
		}

		/// <summary>BowbType is the CMiningBomb row: a bomb of the row's item blasts its mine for dropCount of the mine's ore.</summary>
		private static void mineBomb(Session s, MsgBombMineData d)
		{
			JsonData b = cfg("CMiningBomb", d.BowbType);
			MsgBombMineResult r = new MsgBombMineResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : b == null ? "炸弹类型不正确" : s_actMine.MineLevel < actInt("CMiningTemplete", (int)b["digID"], "level") ? "矿洞尚未开启"
				: bagCount((int)b["itemTempletId"]) < 1 ? "炸弹数量不够！" : null)) return;
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			bagTakeTemplet((int)b["itemTempletId"], 1, ch);
			StructGetMine g = new StructGetMine { MineItemTempleteId = actInt("CMiningTemplete", (int)b["digID"], "dropItemTempId"), MineItemNums = (int)b["dropCount"] };
			bagAdd(g.MineItemTempleteId, g.MineItemNums, ch);
			r.Mines.Add(g);
			s.reply(r);
			s.push(138, ch);
		}

		// ---------------- team dungeon ----------------

		private static int teamMax()
		{
			return actInt("Cvip", Account.role.VipLevel, "teamFight") + actInt("CSystemConfig", 73, "canUseTimes");
		}

		/// <summary>One attempt comes back each ACT_TEAM_CD seconds while below the cap; at the cap the clock waits.</summary>
		private static void teamRecover()
		{
			MsgGetTeamFightResult t = s_actTeam;
			for (; t.TeamFightResidue < teamMax() && now() - t.TeamFightRecoveryStartTime >= ACT_TEAM_CD; t.TeamFightResidue++) t.TeamFightRecoveryStartTime += ACT_TEAM_CD;
			if (t.TeamFightResidue >= teamMax()) t.TeamFightRecoveryStartTime = now();
		}

		private static void teamInfo(Session s, MsgGetTeamFightData d)
		{
			if (!actOk(s, new MsgGetTeamFightResult(), owns(s, d.CharacterId) ? null : "角色未登录")) return;
			teamRecover();
			s_actTeam.Result = "TRUE";
			s.reply(s_actTeam);
		}

		/// <summary>Three of the other players, the next three on each refresh.</summary>
		private static void teamMembers(Session s, MsgRefreshTeamMemberData d)
		{
			MsgRefreshTeamMemberResult r = new MsgRefreshTeamMemberResult { Result = "TRUE" };
			if (!actOk(s, r, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			for (int i = 0; i < Math.Min(3, s_actPlayers.Count); i++) r.Teams.Add(Account.fromJson<StructRoleSimpleInfo>(s_actPlayers[(s_actTeamTurn + i) % s_actPlayers.Count]));
			s_actTeamTurn += 3;
			s.reply(r);
		}

		/// <summary>Buys one attempt (CSystemExpend 70) while below the cap and buys are left.</summary>
		private static void teamBuy(Session s, MsgResetTeamFightData d)
		{
			teamRecover();
			MsgGetTeamFightResult t = s_actTeam;
			int cost = actExpend(70, 0);
			MsgResetTeamFightResult r = new MsgResetTeamFightResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : t.TeamFightResidue >= teamMax() ? "无需购买次数" : t.TeamResetResidue <= 0 ? "今日购买次数已经用完" : actGold(cost))) return;
			actPay(s, cost);
			t.TeamFightResidue++;
			t.TeamResetResidue--;
			teamRecover();
			r.TeamFightResidue = t.TeamFightResidue;
			r.TeamResetResidue = t.TeamResetResidue;
			r.TeamResetFreeResidue = t.TeamResetFreeResidue;
			r.TeamFightRecoveryStartTime = t.TeamFightRecoveryStartTime;
			s.reply(r);
		}

		/// <summary>
		/// A stage (by its stageID) with two of the offered teammates against the CPartyLevelGroup party of the role's
		/// level: it takes an attempt; a win counts on the stage and pays the group's rewardCount in coins.
		/// </summary>
		private static MsgFightResult teamFight(Session s, MsgFightData d)
		{
			teamRecover();
			MsgGetTeamFightResult t = s_actTeam;
			JsonData stage = null;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CTeamFight")) if ((int)kv.Value["stageID"] == d.TeamFightGuanQia) stage = kv.Value;
			StructTeamFightData.TeamFightData done = t.TeamFightData.FightDatas.Find(x => x.TeamFightGuanQia == d.TeamFightGuanQia);
			JsonData group = stage == null ? null : cfg("CPartyLevelGroup", (int)stage["partyGroup"] * 10000 + Account.role.Level / 5 * 50);
			string err = stage == null || group == null ? "关卡不存在" : Account.role.Level < (int)stage["fightLevel"] ? "等级不够" : t.TeamFightResidue <= 0 ? "当前挑战次数已用完"
				: done != null && done.TeamFightTimes >= (int)stage["fightMaxTimes"] ? "挑战次数已经用完" : d.TeamMember.Count < 2 ? "至少需要2位队友才能挑战" : null;
			if (err != null) return actRefuseFight(err);
			List<FightUnit> units = fightParty((int)group["partyId"]);
			units.Insert(0, fightRole(100));
			foreach (JsonData p in s_actPlayers) if (d.TeamMember.Contains((int)p["Id"]))
			{
				FightUnit m = actRival(Account.fromJson<StructRoleSimpleInfo>(p));
				m.info.Horde = StructFightRoleInitInfo.HordeType.ATTACK_HORDE;
				// A teammate takes the first place on its side that no one holds.
				for (m.info.Position = 1; units.Exists(u => u.info.Horde == m.info.Horde && u.info.Position == m.info.Position); ) m.info.Position++;
				units.Insert(1, m);
			}
			MsgFightResult r = reckonFight(units, btInt(s_btData, "maxRounds"));
			r.FightType = 7;
			if (t.TeamFightResidue-- >= teamMax()) t.TeamFightRecoveryStartTime = now();
			if (r.FResult != MsgFightResult.FightResult.WIN) return r;
			if (done == null) t.TeamFightData.FightDatas.Add(done = new StructTeamFightData.TeamFightData { TeamFightGuanQia = d.TeamFightGuanQia });
			done.TeamFightTimes++;
			fightGain(s, 0, r.Coin = (int)group["rewardCount"]);
			return r;
		}

		// ---------------- hero tower ----------------

		private static void towerInfo(Session s, MsgGetFightTowerData d)
		{
			if (!actOk(s, new MsgGetFightTowerResult(), owns(s, d.CharacterId) ? null : "角色未登录")) return;
			s_actTower.Result = "TRUE";
			s.reply(s_actTower);
		}

		/// <summary>Back to floor 1 once the run's reward is taken: free while free resets last, else CSystemExpend 72.</summary>
		private static void towerReset(Session s, MsgResetFightTowerData d)
		{
			MsgGetFightTowerResult t = s_actTower;
			int total = actInt("CSystemConfig", 14, "canUseTimes") + actInt("Cvip", Account.role.VipLevel, "resetFightPower");
			int cost = t.TowerResetFreeTimes > 0 ? 0 : actExpend(72, total - t.TowerResetTimes + 1);
			MsgResetFightTowerResult r = new MsgResetFightTowerResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : t.TowerLayer == 1 ? "你当前位于第一层，无需重置" : t.TowerGetRewardFlg != 1 ? "请先领取奖励"
				: t.TowerResetTimes <= 0 ? "今日重置次数已经用完" : actGold(cost))) return;
			if (cost > 0) actPay(s, cost);
			if (t.TowerResetFreeTimes > 0) t.TowerResetFreeTimes--;
			t.TowerResetTimes--;
			t.TowerLayer = 1;
			t.TowerGetRewardFlg = 0;
			r.TowerLayer = t.TowerLayer; r.TowerMaxLayer = t.TowerMaxLayer; r.TowerCoin = t.TowerCoin;
			r.TowerResetTimes = t.TowerResetTimes; r.TowerResetFreeTimes = t.TowerResetFreeTimes; r.TowerGetRewardFlg = t.TowerGetRewardFlg;
			s.reply(r);
		}

		/// <summary>The run's accumulated reward (the best floor's fastFight columns), once the run stands on that floor.</summary>
		private static void towerReward(Session s, MsgGetFightTowerReWardData d)
		{
			MsgGetFightTowerResult t = s_actTower;
			MsgGetFightTowerReWardResult r = new MsgGetFightTowerReWardResult { Result = "TRUE", TowerGetRewardFlg = 1 };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : t.TowerGetRewardFlg == 1 ? "奖励已经领取"
				: t.TowerMaxLayer < 1 || t.TowerLayer < t.TowerMaxLayer ? "请先到达第" + t.TowerMaxLayer + "层" : null)) return;
			JsonData f = cfg("CFightTower", t.TowerMaxLayer);
			Account.role.Exp += r.Exp = (int)f["fastFightExp"];
			Account.role.Coin += r.Coin = (int)f["fastFightMoney"];
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if ((int)f["fastFightItemCount"] > 0)
			{
				bagAdd((int)f["dropItemTempleteId2"], (int)f["fastFightItemCount"], ch);
				r.LootInfo.Add(new StructLootInfo { ItemId = (int)f["dropItemTempleteId2"], ItemCount = (int)f["fastFightItemCount"] });
			}
			t.TowerGetRewardFlg = 1;
			r.TowerCoin = t.TowerCoin;
			s.reply(r);
			syncRole(s, SocketCommands.ROLE_EXP, SocketCommands.ROLE_COIN);
			s.push(138, ch);
		}

		private static void towerMopUp(Session s, MsgMopUpFightTowerData d)
		{
			MsgGetFightTowerResult t = s_actTower;
			MsgMopUpFightTowerResult r = new MsgMopUpFightTowerResult { Result = "TRUE", TowerFastFightStartTime = now() };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : t.TowerMaxLayer <= 1 ? "尚无挑战记录，无法快速战斗" : t.TowerGetRewardFlg == 1 ? "请重置后使用此功能"
				: t.TowerLayer >= t.TowerMaxLayer ? "已达最大层，不能快速战斗" : null)) return;
			t.TowerLayer = t.TowerMaxLayer;
			s.reply(r);
		}

		/// <summary>The current floor's party (CFightTower monsterParty); a win pays its drops and opens the next floor.</summary>
		private static MsgFightResult towerFight(Session s, MsgFightData d)
		{
			MsgGetFightTowerResult t = s_actTower;
			JsonData f = cfg("CFightTower", t.TowerLayer);
			if (t.TowerGetRewardFlg == 1 || f == null) return actRefuseFight(f == null ? "已达最大层" : "请重置后使用此功能");
			List<FightUnit> units = fightParty((int)f["monsterParty"]);
			units.Insert(0, fightRole(100));
			MsgFightResult r = reckonFight(units, btInt(s_btData, "maxRounds"));
			r.FightType = 6;
			if (r.FResult != MsgFightResult.FightResult.WIN) return r;
			fightGain(s, r.Exp = (int)f["dropExp"], r.Coin = (int)f["dropMoney"]);
			t.TowerCoin += r.TowerCoin = (int)f["dropTowerCoin"];
			t.TowerLayer = Math.Min(t.TowerLayer + 1, cfgTable("CFightTower").Count);
			t.TowerMaxLayer = Math.Max(t.TowerMaxLayer, t.TowerLayer);
			return r;
		}

		private static void towerRank(Session s, MsgGetFightTowerRankingData d)
		{
			MsgGetFightTowerRankingResult r = new MsgGetFightTowerRankingResult { Result = "TRUE" };
			if (!actOk(s, r, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			foreach (KeyValuePair<StructRoleSimpleInfo, int> p in actRanked("tower", s_actTower.TowerMaxLayer, false))
				r.Enemys.Add(new StrucRoleFighTowerInfo { FightTowerRanking = r.Enemys.Count + 1, FightTowerMax = p.Value, Enemy = p.Key });
			s.reply(r);
		}

		// ---------------- demon lord ----------------

		/// <summary>The period the demon lord is in (0 while closed): two days after the server opens, then weeks open six days.</summary>
		private static int mozunPeriod()
		{
			DateTime open = DateTime.Parse(Account.role.ServerOpenTime).Date;
			double days = (DateTime.Now - open).TotalDays - 2;
			if (days <= 0 || days % 7 > 5) return 0;
			int periods = 1;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CMoZunReward")) periods = Math.Max(periods, (int)kv.Value["mozunPeriods"]);
			return 1 + ((int)Math.Ceiling(days / 7) - 1) % periods;
		}

		/// <summary>Energy and rob times come back one an energyCD while below the cap; a killed boss comes back after its refreshCD.</summary>
		private static void mozunRecover()
		{
			StructMoZunInfo m = s_actMozun;
			StructRobMoZunInfo rob = s_actRob;
			int cd = actInt("CMoZunConfig", 1, "energyCD");
			for (; m.ReEnergy < ACT_MOZUN_MAX && now() >= m.ReEnergyRecoveryTime + cd; m.ReEnergy++) m.ReEnergyRecoveryTime += cd;
			if (m.ReEnergy >= ACT_MOZUN_MAX) m.ReEnergyRecoveryTime = now();
			for (; rob.RobReEnergy < ACT_MOZUN_MAX && now() >= rob.RobReEnergyRecoveryTime + cd; rob.RobReEnergy++) rob.RobReEnergyRecoveryTime += cd;
			if (rob.RobReEnergy >= ACT_MOZUN_MAX) rob.RobReEnergyRecoveryTime = now();
			if (m.BossNextReFreshTime > 0 && now() >= m.BossNextReFreshTime) mozunBoss(1);
			m.MoZunPeriods = mozunPeriod();
		}

		/// <summary>1 in the first bonus hours of the day (the all-out attack and the sweep cost one energy less), else 0.</summary>
		private static int mozunBoon()
		{
			TimeSpan tod = DateTime.Now.TimeOfDay;
			return tod > TimeSpan.Parse((string)cfg("CMoZunConfig", 1)["boonBeginTime1"]) && tod < TimeSpan.Parse((string)cfg("CMoZunConfig", 1)["boonEndTime1"]) ? 1 : 0;
		}

		private static void mozunBoss(int row)
		{
			s_actMozun.Bossgrouptableid = row;
			s_actMozun.ReHp = actInt("CMonster", actInt("CMoZunBossGroup", row, "bossid"), "hp");
			s_actMozun.BossNextReFreshTime = 0;
		}

		/// <summary>1 state, 2 buys an energy point, 3 calls the five-star boss, 4 takes the score reward OperateSubCode, 5 sweeps the boss.</summary>
		private static void mozunOperate(Session s, MsgMoZunOperateData d)
		{
			mozunRecover();
			StructMoZunInfo m = s_actMozun;
			JsonData boss = m.BossNextReFreshTime > 0 ? null : cfg("CMoZunBossGroup", m.Bossgrouptableid);
			JsonData reward = d.OperateCode == 4 ? cfg("CMoZunReward", d.OperateSubCode) : null;
			int five = 2, cost = 0;
			int energy = actInt("CMoZunConfig", 1, "seckillEnergy") - (boss == null ? 0 : (int)boss["reduceExpendEnergy"]) - mozunBoon();
			string err = !owns(s, d.CharacterId) ? "角色未登录" : m.MoZunPeriods == 0 ? "魔尊尚未来袭" : null;
			switch (err == null ? d.OperateCode : 0)
			{
				case 1: break;
				case 2: err = m.ReEnergy >= ACT_MOZUN_MAX ? "能量数量已满" : actGold(cost = actExpend(102, m.EnergyBuyTimes + 1)); break;
				case 3: err = boss != null && (int)boss["bossStars"] == 5 ? "当前已经是5星魔尊了" : actGold(cost = actExpend(101, m.OneKeyFiveStarsTimes + 1)); break;
				case 4: err = reward == null || (int)reward["mozunPeriods"] != m.MoZunPeriods ? "奖励不存在" : m.ScoreRewardGetList.Contains(d.OperateSubCode) ? "奖励已经领取"
					: m.Score < (int)reward["needScore"] ? "积分不足" : null; break;
				case 5: err = boss == null ? "魔尊尚未现身，暂时不能扫荡" : m.ReEnergy < energy ? "需要更多的能量" : null; break;
				default: err = err ?? "操作不正确"; break;
			}
			MsgMoZunOperateResult r = new MsgMoZunOperateResult { Result = "TRUE", OperateCode = d.OperateCode, OperateSubCode = d.OperateSubCode, MoZunData = m, SweepRewards = new StructSweepRewards() };
			if (!actOk(s, r, err)) return;
			if (cost > 0) actPay(s, cost);
			if (d.OperateCode == 2) { m.ReEnergy++; m.EnergyBuyTimes++; }
			if (d.OperateCode == 3)
			{
				foreach (KeyValuePair<string, JsonData> kv in cfgTable("CMoZunBossGroup")) if ((int)kv.Value["bossStars"] == 5) five = int.Parse(kv.Key);
				mozunBoss(five);
				m.OneKeyFiveStarsTimes++;
			}
			if (d.OperateCode == 4)
			{
				m.ScoreRewardGetList.Add(d.OperateSubCode);
				Account.role.Coin += (int)reward["rewardMoney"];
				Account.role.YuanBao += (int)reward["rewardGold"];
				syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD);
			}
			if (d.OperateCode == 5)
			{
				m.ReEnergy -= energy;
				m.Score += r.SweepRewards.SkillPoint = (int)boss["rewardPoints"];
				Account.role.Coin += r.SweepRewards.Coin = 1000 * (int)boss["bossStars"];
				Account.role.Exp += r.SweepRewards.Exp = 100 * (int)boss["bossStars"];
				m.ReHp = 0;
				m.BossNextReFreshTime = now() + (int)boss["refreshCD"];
				syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_EXP);
			}
			s.reply(r);
		}

		/// <summary>
		/// Type 9 fights the boss (MoZunFightType 0 normal, 1 all-out: its energy less the boss's reduceExpendEnergy and the bonus hours' one)
		/// for points by the damage, all its rewardPoints for the kill; type 10 robs rival MoZunRobEnemyIndex (rob
		/// times by kind) for its stars' score.
		/// </summary>
		private static MsgFightResult mozunFight(Session s, MsgFightData d)
		{
			mozunRecover();
			StructMoZunInfo m = s_actMozun;
			JsonData cfgRow = cfg("CMoZunConfig", 1), boss = m.BossNextReFreshTime > 0 ? null : cfg("CMoZunBossGroup", m.Bossgrouptableid);
			bool rob = d.FightType == 10;
			StructRobMoZunInfo.StructEnemy e = rob ? s_actRob.Enemys.Find(x => x.MoZunEnemyIndex == d.MoZunRobEnemyIndex) : null;
			int cost = rob ? (int)cfgRow[d.MoZunFightType == 1 ? "specialRobNeedEnergy" : "normalRobNeedEnergy"]
				: (d.MoZunFightType == 1 ? (int)cfgRow["advChallengeEnergy"] - (boss == null ? 0 : (int)boss["reduceExpendEnergy"]) - mozunBoon() : (int)cfgRow["normalChallengeEnergy"]);
			string err = m.MoZunPeriods == 0 ? "魔尊尚未来袭" : rob ? (e == null ? "抢夺对象不存在" : s_actRob.RobReEnergy < cost ? "需要更多的抢夺次数" : null)
				: boss == null ? "魔尊尚未现身，暂时不能挑战" : m.ReEnergy < cost ? "需要更多的能量" : null;
			if (err != null) return actRefuseFight(err);
			List<FightUnit> units = new List<FightUnit> { fightRole(d.MoZunFightType == 1 ? 200 : 100), rob ? actRival(e.Enemy) : fightMonster((int)boss["bossid"], 2, m.ReHp) };
			MsgFightResult r = reckonFight(units, btInt(s_btData, "maxRounds"));
			r.FightType = d.FightType;
			if (rob)
			{
				s_actRob.RobReEnergy -= cost;
				if (r.FResult == MsgFightResult.FightResult.WIN) m.Score += r.SkillPoints = (int)cfgRow[new[] { "one", "two", "three", "four", "five" }[e.MoZunStars - 1] + "StarRobGetScore"];
				return r;
			}
			m.ReEnergy -= cost;
			int maxHp = actInt("CMonster", (int)boss["bossid"], "hp"), hurt = m.ReHp - (int)units[1].hp;
			m.ReHp = (int)units[1].hp;
			m.Score += r.SkillPoints = m.ReHp == 0 ? (int)boss["rewardPoints"] : (int)((long)boss["rewardPoints"] * hurt / maxHp);
			if (m.ReHp == 0) m.BossNextReFreshTime = now() + (int)boss["refreshCD"];
			return r;
		}

		/// <summary>1 state, 2 buys a rob time (CSystemExpend 103), 3 draws new rivals for 5 yuan bao.</summary>
		private static void mozunRob(Session s, MsgRobMoZunOperateData d)
		{
			mozunRecover();
			StructRobMoZunInfo rob = s_actRob;
			int cost = d.OperateCode == 2 ? actExpend(103, rob.RobEnergyBuyTimes + 1) : d.OperateCode == 3 ? 5 : 0;
			MsgRobMoZunOperateResult r = new MsgRobMoZunOperateResult { Result = "TRUE", OperateCode = d.OperateCode, RobMoZunData = rob };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : s_actMozun.MoZunPeriods == 0 ? "魔尊尚未来袭" : d.OperateCode < 1 || d.OperateCode > 3 ? "操作不正确"
				: d.OperateCode == 2 && rob.RobReEnergy >= ACT_MOZUN_MAX ? "抢夺次数已满" : actGold(cost))) return;
			if (cost > 0) actPay(s, cost);
			if (d.OperateCode == 2) { rob.RobReEnergy++; rob.RobEnergyBuyTimes++; }
			if (d.OperateCode == 3) s_actRobTurn++;
			rob.Enemys.Clear();
			for (int i = 0; i < s_actPlayers.Count; i++)
				rob.Enemys.Add(new StructRobMoZunInfo.StructEnemy { MoZunEnemyIndex = i, MoZunStars = 1 + (i + s_actRobTurn) % 5, Enemy = Account.fromJson<StructRoleSimpleInfo>(s_actPlayers[i]) });
			s.reply(r);
		}

		/// <summary>Everyone with at least the config's baseRankingScore, highest score first.</summary>
		private static void mozunRank(Session s, MsgGetMoZunRanking56Data d)
		{
			MsgGetMoZunRanking56Result r = new MsgGetMoZunRanking56Result { Result = "TRUE", SelfScore = s_actMozun.Score };
			if (!actOk(s, r, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			foreach (KeyValuePair<StructRoleSimpleInfo, int> p in actRanked("mozun", s_actMozun.Score, false))
			{
				if (p.Value < actInt("CMoZunConfig", 1, "baseRankingScore")) break;
				r.Ranking56s.Add(new MsgGetMoZunRanking56Result.StructRankingInfo { Ranking = r.Ranking56s.Count + 1, Score = p.Value, Enemy = p.Key });
			}
			s.reply(r);
		}

		// ---------------- arena ----------------

		private static List<StrucRoleAthleticRankingInfo> arenaRanks(int low, int high)
		{
			List<StrucRoleAthleticRankingInfo> l = new List<StrucRoleAthleticRankingInfo>();
			foreach (KeyValuePair<StructRoleSimpleInfo, int> p in actRanked("arena", s_actArena.AthleticRanking, true))
				if (p.Value >= low && p.Value <= high) l.Add(new StrucRoleAthleticRankingInfo { AthleticRanking = p.Value, Enemy = p.Key });
			return l;
		}

		/// <summary>The role's place and fights left, and the rivals: the four places above it.</summary>
		private static void arenaInfo(Session s, MsgGetAthleticInfoData d)
		{
			MsgGetAthleticInfoResult a = s_actArena;
			if (!actOk(s, new MsgGetAthleticInfoResult(), owns(s, d.CharacterId) ? null : "角色未登录")) return;
			a.Result = "TRUE";
			a.Totaltimes = actInt("Cvip", Account.role.VipLevel, "fightArena");
			a.Enemys.Clear();
			a.Enemys.AddRange(arenaRanks(a.AthleticRanking - 4, a.AthleticRanking - 1));
			s.reply(a);
		}

		private static void arenaRanking(Session s, MsgGetAthleticRankingInfoData d)
		{
			MsgGetAthleticRankingInfoResult r = new MsgGetAthleticRankingInfoResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : d.RankingLow < 1 || d.RankingMax < d.RankingLow ? "排名范围不正确" : null)) return;
			r.Enemys.AddRange(arenaRanks(d.RankingLow, d.RankingMax));
			s.reply(r);
		}

		/// <summary>One more fight, up to the VIP's fightArena buys a day, priced by CSystemExpend 41.</summary>
		private static void arenaBuy(Session s, MsgBuyArenaSurplustimesData d)
		{
			MsgGetAthleticInfoResult a = s_actArena;
			a.Totaltimes = actInt("Cvip", Account.role.VipLevel, "fightArena");
			int cost = actExpend(41, a.BuySurplustimes + 1);
			MsgBuyArenaSurplustimesResult r = new MsgBuyArenaSurplustimesResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : a.BuySurplustimes >= a.Totaltimes ? "今日购买次数已经用完" : actGold(cost))) return;
			actPay(s, cost);
			r.Surplustimes = ++a.Surplustimes;
			r.BuySurplustimes = ++a.BuySurplustimes;
			r.Totaltimes = a.Totaltimes;
			s.reply(r);
		}

		/// <summary>A duel with a ranked rival (RivalId) for a fight left: a win over a better placed rival takes its place and 10 arena points.</summary>
		private static MsgFightResult arenaFight(Session s, MsgFightData d)
		{
			MsgGetAthleticInfoResult a = s_actArena;
			JsonData rival = null;
			foreach (JsonData p in s_actPlayers) if ((int)p["Id"] == d.RivalId) rival = p;
			if (rival == null || a.Surplustimes <= 0) return actRefuseFight(rival == null ? "对手不存在" : "你的战斗次数已用完！");
			MsgFightResult r = reckonFight(new List<FightUnit> { fightRole(100), actRival(Account.fromJson<StructRoleSimpleInfo>(rival)) }, btInt(s_btData, "maxRounds"));
			r.FightType = 3;
			r.AthleticTimes = --a.Surplustimes;
			if (r.FResult != MsgFightResult.FightResult.WIN) return r;
			if ((int)rival["arena"] < a.AthleticRanking) { int mine = a.AthleticRanking; a.AthleticRanking = (int)rival["arena"]; rival["arena"] = mine; }
			Account.role.AthleticPoint += r.AthleticPoint = 10;
			syncRole(s, SocketCommands.SYNC_ARENA_POINT);
			return r;
		}

		/// <summary>A player's details (another player's from the player list, the role's with its worn equipment).</summary>
		private static void arenaRole(Session s, MsgGetCharacterDetailedData d)
		{
			StructRoleSimpleInfo who = null;
			int rank = s_actArena.AthleticRanking;
			foreach (JsonData p in s_actPlayers) if ((int)p["Id"] == d.QueryId) { who = Account.fromJson<StructRoleSimpleInfo>(p); rank = (int)p["arena"]; }
			if (d.QueryId == Account.role.CharacterId) who = actSelf();
			MsgGetCharacterDetailedResult r = new MsgGetCharacterDetailedResult { Result = "TRUE" };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : who == null ? "玩家不存在" : null)) return;
			StructAthleticRoleInfo e = new StructAthleticRoleInfo { Id = who.Id, Profession = who.Profession, Sex = who.Sex, Figure = who.Figure, Level = who.Level, FightPower = who.FightPower,
				RoleName = who.RoleName, Hp = who.FightPower * 10, AttackMin = who.FightPower / 10, AttackMax = who.FightPower / 8, GodBeast = new StructRoleGodBeast(),
				VipLevel = who.Id == Account.role.CharacterId ? Account.role.VipLevel : 0, WingSkin = who.Id == Account.role.CharacterId ? Account.role.WingSkin : 0 };
			List<SturctItemInfo> worn;
			if (Account.worn.TryGetValue(who.Id, out worn)) e.EquipmentInfo.AddRange(worn);
			r.Enemy = new StructAthleticEnemy { AthleticRanking = rank, EnemyRole = e };
			s.reply(r);
		}

		// ---------------- promotions, level rush, month cards ----------------

		private static StructActivityCharacterInfo promData(int id)
		{
			StructActivityCharacterInfo a;
			if (!s_actData.TryGetValue(id + string.Empty, out a)) s_actData[id + string.Empty] = a = new StructActivityCharacterInfo { ActivityId = id };
			return a;
		}

		private static StructPromotionConfig promRow(int mainId, int subId)
		{
			return Account.promotions.Find(p => p.mainId == mainId && p.subId == subId);
		}

		/// <summary>The activity's record and the top ten: of the level (type 1) and power (3) races, of the flash pet's points (11).</summary>
		private static void promInfo(Session s, MsgGetActivityInfoData d)
		{
			StructPromotionConfig p = Account.promotions.Find(x => x.mainId == d.ActivityId);
			MsgGetActivityInfoResult r = new MsgGetActivityInfoResult { Result = "TRUE", ActivityId = d.ActivityId, ActivityData = promData(d.ActivityId) };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : p == null ? "活动不存在" : null)) return;
			r.RecorderValue.AddRange(r.ActivityData.RecorderValue);
			StructCharacterBase me = Account.role;
			if (p.mainType == 1 || p.mainType == 3)
				foreach (KeyValuePair<StructRoleSimpleInfo, int> e in actRanked(p.mainType == 1 ? "Level" : "FightPower", p.mainType == 1 ? me.Level : me.FightPower, false))
				{
					if (r.NormalTenRankingInfo.Count < 10) r.NormalTenRankingInfo.Add(new StructRinkingInfo { Ranking = r.NormalTenRankingInfo.Count + 1, RankingValue = e.Value, NickName = e.Key.RoleName, CharacterId = e.Key.Id, Profession = e.Key.Profession, Sex = e.Key.Sex });
					if (e.Key.Id == me.CharacterId) { r.Ranking = r.NormalTenRankingInfo.Count; r.RankingValue = e.Value; }
				}
			if (p.mainType == 11 && r.ActivityData.RecorderValue.Count > 0)
				r.UserKeyTenRankingInfo.Add(new StructRinkingInfo { Ranking = 1, RankingValue = r.ActivityData.RecorderValue[0].Value, NickName = me.NickName, CharacterId = me.CharacterId, Profession = me.Profession, Sex = me.Sex });
			s.reply(r);
		}

		/// <summary>Why a stage can't be taken now, or null: its use limit, its needs, and a type's own rule.</summary>
		private static string promRefusal(StructPromotionConfig p, StructActivityCharacterInfo a, StructActivityCharacterFinishInfo f, int cost)
		{
			StructCharacterBase me = Account.role;
			DateTime now = DateTime.Now;
			if (p.openType == 1 && (now < DateTime.Parse(p.startDate) || now > DateTime.Parse(p.endDate))) return "活动未开启或已结束";
			if (p.mainType >= 1 && p.mainType <= 3) return "奖励在活动结束后通过邮件发送";
			if (p.mainType != 11 && (p.mainType == 12 || p.mainType == 13 ? f.FinishDayTimes : f.FinishTimes) >= p.totalUseTimes) return "奖励已经领取";
			if (me.Level < p.needLevel || me.VipLevel < p.needVipLevel || me.FightPower < p.needAllPower || s_actTower.TowerMaxLayer < p.needHeroTowerFloor
				|| a.ActivityPay < p.needRecharge || a.ActivityConsumption < p.needConsume) return "未达到领取条件";
			if (p.mainType == 8 && p.subId != 1 && !a.RecorderFinishStageIDS.Contains(1)) return "请先购买开服基金";
			if (p.mainType == 11 && Account.pets.Count + (cost == 1680 ? 10 : 1) > 200) return "元神数量已满";
			return actGold(cost);
		}

		/// <summary>
		/// Takes a stage's reward: a VIP gift (4) and the open-server fund (8, stage 1) cost their price, a flash pet draw
		/// (11) is free once a day, else 188 yuan bao, or ten for 1680 (AdditionalValue2 1), each giving the stage's pet
		/// and ten points.
		/// </summary>
		private static void promReward(Session s, MsgGetActivityAwardData d)
		{
			StructPromotionConfig p = promRow(d.ActivityId, d.FinishStage);
			StructActivityCharacterInfo a = promData(d.ActivityId);
			StructActivityCharacterFinishInfo f = a.RecorderFinishStage.Find(x => x.ActivityStage == d.FinishStage) ?? new StructActivityCharacterFinishInfo { ActivityStage = d.FinishStage };
			bool free = p != null && p.mainType == 11 && d.AdditionalValue2 != 1 && now() >= f.ExtractFreeLastTime + 86400;
			int draws = p != null && p.mainType == 11 ? (d.AdditionalValue2 == 1 ? 10 : 1) : 0;
			int cost = p == null ? 0 : p.mainType == 11 ? (free ? 0 : draws == 10 ? 1680 : 188) : p.mainType == 4 || p.mainType == 8 && p.subId == 1 ? p.cost : 0;
			MsgGetActivityAwardResult r = new MsgGetActivityAwardResult { Result = "TRUE", ActivityId = d.ActivityId, FinishStage = d.FinishStage, ActivityData = a };
			if (!actOk(s, r, !owns(s, d.CharacterId) ? "角色未登录" : p == null ? "活动不存在" : promRefusal(p, a, f, cost))) return;
			StructCharacterBase me = Account.role;
			if (cost > 0) { actPay(s, cost); a.ActivityConsumption += cost; a.ActivityDayConsumption += cost; }
			if (!a.RecorderFinishStage.Contains(f)) a.RecorderFinishStage.Add(f);
			if (!a.RecorderFinishStageIDS.Contains(f.ActivityStage)) a.RecorderFinishStageIDS.Add(f.ActivityStage);
			f.FinishTimes++; f.FinishDayTimes++; a.FinishTimes++; a.FinishDayTimes++;
			f.FinishLastTimes = a.FinishLastTimes = now();
			a.ActivityLastFinishStage = f.ActivityStage;
			if (free) f.ExtractFreeLastTime = now();
			if (draws > 0)
			{
				if (a.RecorderValue.Count == 0) a.RecorderValue.Add(new StructActivityKeyValueInfo { Key = 1 });
				a.RecorderValue[0].Value += 10 * draws;
				a.RecorderValue[0].UpdateTime = now();
				if (free) f.ExtractNormalTimes++; else f.ExtractGoldTimes += draws;
				for (int i = 0; i < draws; i++)
				{
					petNew(p.ghost4).Quailty = actInt("CPetTemplate", p.ghost4, "quality");
					r.LootItems.Add(new StructLootInfo { PetTempletId = p.ghost4, LootType = 2 });
				}
			}
			me.Coin += r.Coin = p.money;
			me.YuanBao += r.Gold = p.gold;
			me.AthleticPoint += r.AthleticPoint = p.athleticPoint;
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			int[,] items = { { p.rewardItem1, p.rewardItem1Counts }, { p.rewardItem2, p.rewardItem2Counts }, { p.rewardItem3, p.rewardItem3Counts } };
			for (int i = 0; i < 3; i++)
				if (items[i, 0] > 0 && items[i, 1] > 0)
				{
					bagAdd(items[i, 0], items[i, 1], ch);
					r.LootItems.Add(new StructLootInfo { ItemId = items[i, 0], ItemCount = items[i, 1], ItemQuality = actInt("CEquipment", items[i, 0], "baseQuality") });
				}
			s.reply(r);
			syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD, SocketCommands.SYNC_ARENA_POINT);
			s.push(138, ch);
		}

		/// <summary>A bought card's daily yuan bao (CCDPay 7 month card, 8 life card); cards only come with a paid order.</summary>
		private static void promCard(Session s, MsgGetMonthLifeCardData d)
		{
			bool life = d.GetCardType != 0;
			JsonData c = s_actCards;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : life ? ((int)c["PayLifeCardFlg"] != 1 ? "尚未购买终身卡" : (int)c["PayLifeCatdGetFlg"] == 1 ? "今日已经领取" : null)
				: (int)c["PayMonthCardDays"] <= 0 ? "尚未购买月卡" : (int)c["PayMonthCardGetFlg"] == 1 ? "今日已经领取" : null;
			MsgGetMonthLifeCardResult r = new MsgGetMonthLifeCardResult { Result = err == null ? "TRUE" : "FALSE", ResultInfo = err ?? string.Empty, GetCardType = d.GetCardType };
			if (err == null)
			{
				c[life ? "PayLifeCatdGetFlg" : "PayMonthCardGetFlg"] = 1;
				Account.role.YuanBao += actInt("CCDPay", life ? 8 : 7, "buyGiveGold");
			}
			s.reply(r);
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD);
		}

		// ---------------- world events ----------------

		/// <summary>Each CWorldEvents row: 1 while today is in its dates (if it has them), its weekdays and its daily hours, else 0.</summary>
		private static void worldEvents(Session s, MsgGetWorldEventStatsData d)
		{
			MsgGetWorldEventStatsResult r = new MsgGetWorldEventStatsResult { Result = "TRUE" };
			if (!actOk(s, r, owns(s, d.CharacterId) ? null : "角色未登录")) return;
			DateTime t = DateTime.Now;
			string[] days = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CWorldEvents"))
			{
				JsonData e = kv.Value;
				bool open = ((string)e["startDate"] == string.Empty || t.Date >= DateTime.Parse((string)e["startDate"])) && ((string)e["endDate"] == string.Empty || t.Date <= DateTime.Parse((string)e["endDate"]))
					&& ((int)e["isStartWeekDayCheck"] == 0 || (int)e[days[(int)t.DayOfWeek]] == 1)
					&& t.TimeOfDay > TimeSpan.Parse((string)e["startTime"]) && t.TimeOfDay < TimeSpan.Parse((string)e["endTime"]);
				r.WorldEvents.Add(new StructWorldEventsStats { EventsId = int.Parse(kv.Key), EventsStats = open ? 1 : 0 });
			}
			s.reply(r);
		}
	}
}
