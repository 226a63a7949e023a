// Stand-in for the game's servers (not rebuilt): the pet area. A pet's grade (317, CPetCy) and the role's (318,
// CUserCy), pets made from fragments (319, CPetTemplate), the altar's draws (320, CPetExtract, CPetExtractDrop,
// CLoot), the four god beasts and their feeding (701/702, CGodBeast, CGodBeastItemExp) and the secret realm boss
// (703-707 and fight type 8, CFamBossGroup, CSystemExpend 91/93). The pets are Account.pets (listing, fighting and
// giving them up: Handlers.Role.cs). Own state: data/pet.json (the god beasts, the secret realm).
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
		private static List<StructGodBeast> s_petBeasts;
		private static StructBeastFam s_petFam;
		private static readonly Random s_petRand = new Random();

		static partial void onPet()
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "pet.json")));
			s_petBeasts = Account.fromJson<List<StructGodBeast>>(d["godBeasts"]);
			s_petFam = Account.fromJson<StructBeastFam>(d["beastFam"]);
			on<MsgPetCyUpData>(317, petCyUp);
			on<MsgRoleCyUpData>(318, petRoleCyUp);
			on<MsgCompoundPetData>(319, petCompound);
			on<MsgPetExtractData>(320, petExtract);
			on<MsgGetGodBeastData>(SocketCommands.GET_GODBEAST_DATA, (s, q) => s.reply(new MsgGetGodBeastResult { Result = owns(s, q.CharacterId) ? "TRUE" : "FALSE",
				ResultMsg = owns(s, q.CharacterId) ? string.Empty : "角色未登录", GodBeast = petBeasts() }));
			on<MsgGetGodBeastEatData>(SocketCommands.GET_GODBEAST_EAT_DATA, petEat);
			on<MsgGetBeastFamData>(SocketCommands.GET_MIJING_DATA, (s, q) => s.reply(new MsgGetBeastFamResult { Result = owns(s, q.CharacterId) ? "TRUE" : "FALSE",
				ResultMsg = owns(s, q.CharacterId) ? string.Empty : "角色未登录", BeastFam = s_petFam }));
			on<MsgRefreshBeastFamData>(SocketCommands.MIJING_REFRESH, petFamRefresh);
			on<MsgSummonBeastFamData>(SocketCommands.MIJING_SUMMON, petFamSummon);
			on<MsgRewardBeastFamData>(SocketCommands.MIJING_GET_REWARD, petFamReward);
			on<MsgBeastFamClearCDData>(SocketCommands.MIJING_CLEARCD, petFamClearCD);
			s_fightTypes[8] = petFamFight;
		}

		private static StructPetFightFlg petNew(int templetId)
		{
			int id = 1;
			foreach (StructPetFightFlg x in Account.pets) id = Math.Max(id, x.PetId + 1);
			StructPetFightFlg p = new StructPetFightFlg { PetId = id, PetTemletId = templetId, Level = 1, FightFlg = 0 };
			Account.pets.Add(p);
			return p;
		}

		/// <summary>A grade's cost (money, an item, idle pets of the kind as material), then the next grade's bonuses.</summary>
		private static void petCyUp(Session s, MsgPetCyUpData d)
		{
			StructPetFightFlg p = rolePet(d.PetId);
			JsonData cur = p == null ? null : cfg("CPetCy", p.PetTemletId * 100 + p.CyLevel), next = p == null ? null : cfg("CPetCy", p.PetTemletId * 100 + p.CyLevel + 1);
			List<StructPetFightFlg> mats = p == null ? null : Account.pets.FindAll(x => x != p && x.PetTemletId == p.PetTemletId && x.FightFlg == 0);
			string err = !owns(s, d.CharacterId) || p == null ? "元神不存在" : cur == null || next == null ? "已经是最高品阶了"
				: Account.pets.Exists(x => x != p && x.PetTemletId == p.PetTemletId && x.CyLevel > 0) ? "同类元神已经升品"
				: petCostErr(cur) ?? (mats.Count < (int)cur["cyUpNeedPetCount"] ? "没有足够的消耗" : null);
			MsgPetCyUpResult r = new MsgPetCyUpResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, PetId = d.PetId };
			if (err == null)
			{
				petPay(s, cur);
				for (int i = 0; i < (int)cur["cyUpNeedPetCount"]; i++) Account.pets.Remove(mats[i]);
				r.CyLevel = ++p.CyLevel;
				r.Hp = (int)next["addHp"]; r.Attack = (int)next["addAttack"]; r.AtkDef = (int)next["addAtkDef"]; r.AtkMcDef = (int)next["addMcDef"];
				r.Cri = (int)next["addCri"]; r.Dodge = (int)next["addDodge"];
			}
			s.reply(r);
		}

		/// <summary>The role's grade, as the tier-up window reckons it: the current grade's row holds the cost and level.</summary>
		private static void petRoleCyUp(Session s, MsgRoleCyUpData d)
		{
			StructCharacterBase role = Account.role;
			JsonData cur = cfg("CUserCy", role.Profession * 10000 + role.CyLevel), next = cfg("CUserCy", role.Profession * 10000 + role.CyLevel + 1);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : cur == null || next == null ? "已经是最高品阶了"
				: role.Level < (int)cur["needLevel"] ? "需要角色到达" + (int)cur["needLevel"] + "级才能升品" : petCostErr(cur);
			MsgRoleCyUpResult r = new MsgRoleCyUpResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				petPay(s, cur);
				r.CyLevel = ++role.CyLevel;
				r.Hp = (int)next["addHp"]; r.Attack = (int)next["addAttack"]; r.AtkDef = (int)next["addAtkDef"]; r.AtkMcDef = (int)next["addMcDef"];
				r.Cri = (int)next["addCri"]; r.Dodge = (int)next["addDodge"];
			}
			s.reply(r);
		}

		private static string petCostErr(JsonData c)
		{
			return Account.role.Coin < (int)c["cyUpNeedMoney"] || bagCount((int)c["cyUpNeedItem1"]) < (int)c["cyUpNeedItemCount1"]
				|| bagCount((int)c["cyUpNeedItem2"]) < (int)c["cyUpNeedItemCount2"] ? "没有足够的消耗" : null;
		}

		private static void petPay(Session s, JsonData c)
		{
			Account.role.Coin -= (int)c["cyUpNeedMoney"];
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			for (int i = 1; i <= 2; i++) bagTakeTemplet((int)c["cyUpNeedItem" + i], (int)c["cyUpNeedItemCount" + i], ch);
			s.push(138, ch);
			syncRole(s, SocketCommands.ROLE_COIN);
		}

		private static void petCompound(Session s, MsgCompoundPetData d)
		{
			JsonData t = cfg("CPetTemplate", d.PetTempletId);
			int item = t == null ? 0 : (int)t["compoundNeedItem"], n = t == null ? 0 : (int)t["compoundNeedCounts"];
			string err = !owns(s, d.CharacterId) ? "角色未登录" : item <= 0 ? "该元神不能兑换" : bagCount(item) < n ? "数量不足" : Account.pets.Count >= 120 ? "元神数量已满" : null;
			if (err == null)
			{
				MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
				bagTakeTemplet(item, n, ch);
				s.push(138, ch);
				petNew(d.PetTempletId);
			}
			s.reply(new MsgCompoundPetResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, PetTempletId = d.PetTempletId });
		}

		/// <summary>
		/// The altar (CPetExtract row 1): LotteryType 1 one draw, 2 ten; ExpendType 0 the free one draw (once in
		/// freeTimeInterval seconds), 1 the draw items, 2 yuan bao (its own drop group). Each draw takes the group's
		/// CPetExtractDrop row of highest priority whose draw count the role's is past, and from its CLoot group one
		/// row by odds: a pet, or items.
		/// </summary>
		private static void petExtract(Session s, MsgPetExtractData d)
		{
			StructCharacterBase role = Account.role;
			JsonData c = cfg("CPetExtract", 1);
			bool ten = d.LotteryType == 2;
			int n = ten ? 10 : 1, item = (int)c["expendItem"], items = (int)c[ten ? "tenTimeCounts" : "oneTimeCounts"], gold = (int)c[ten ? "tenTimeExpendGold" : "oneTimeExpendGold"];
			string err = !owns(s, d.CharacterId) ? "角色未登录"
				: d.ExpendType == 0 ? (ten || now() < role.PetFreeRxtractTime + (int)c["freeTimeInterval"] ? "免费时间未到" : null)
				: d.ExpendType == 1 ? (bagCount(item) < items ? "道具不足" : null) : role.YuanBao < gold ? "元宝不足" : null;
			if (err == null && Account.pets.Count + n > 120) err = "元神数量已满";
			MsgPetExtractResult r = new MsgPetExtractResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
				if (d.ExpendType == 0) role.PetFreeRxtractTime = now();
				else if (d.ExpendType == 1) bagTakeTemplet(item, items, ch);
				else role.YuanBao -= gold;
				int group = (int)c[d.ExpendType == 2 ? "extractGroupGold" : "extractGroup"];
				for (int i = 0; i < n; i++)
				{
					role.PetExtractTimes++;
					JsonData drop = null;
					foreach (KeyValuePair<string, JsonData> kv in cfgTable("CPetExtractDrop"))
						if ((int)kv.Value["extractGroup"] == group && role.PetExtractTimes > (int)kv.Value["extractTimesValue"] && (drop == null || (int)kv.Value["priority"] > (int)drop["priority"])) drop = kv.Value;
					r.LootInfo.Add(petLoot((int)drop["dropGroup"], ch));
				}
				s.push(138, ch);
				syncRole(s, SocketCommands.ROLE_GOLD);
			}
			r.PetExtractFreeTime = role.PetFreeRxtractTime;
			r.PetExtractTimes = role.PetExtractTimes;
			s.reply(r);
		}

		private static StructLootInfo petLoot(int lootGroup, MsgSysPackChangeResult ch)
		{
			List<JsonData> rows = new List<JsonData>();
			int total = 0;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CLoot"))
				if ((int)kv.Value["lootGroupId"] == lootGroup) { rows.Add(kv.Value); total += (int)kv.Value["odds"]; }
			int roll = s_petRand.Next(total);
			JsonData l = rows.Find(x => (roll -= (int)x["odds"]) < 0);
			if ((int)l["petId"] > 0) return new StructLootInfo { PetTempletId = petNew((int)l["petId"]).PetTemletId, LootType = (int)l["lootType"] };
			bagAdd((int)l["itemId"], (int)l["itemNum"], ch);
			return new StructLootInfo { ItemId = (int)l["itemId"], ItemCount = (int)l["itemNum"], ItemQuality = (int)l["itemQuality"], LootType = (int)l["lootType"] };
		}

		// ---- god beasts ----

		/// <summary>A beast's level row (CGodBeast id type * 100 + level) gives its exp to the next level and its attribute.</summary>
		private static StructGodBeast petBeast(StructGodBeast b)
		{
			JsonData c = cfg("CGodBeast", b.GodBeastType * 100 + b.Level);
			b.LevelExp = (int)c["exp"];
			b.Attribute = new StructGodBeastAttribute { Type = (int)c["attributeType"], HaveTwoValue = (int)c["haveTwoValue"], MinValue = (int)c["attributeMinValue"], MaxValue = (int)c["attributeMaxValue"] };
			return b;
		}

		private static StructRoleGodBeast petBeasts()
		{
			Func<int, StructGodBeast> b = t => petBeast(s_petBeasts.Find(x => x.GodBeastType == t));
			return new StructRoleGodBeast { VermilionBird = b(1), WhiteTiger = b(2), AzureDragon = b(3), BlackTortoise = b(4) };
		}

		/// <summary>
		/// Feeds a bag item (its CGodBeastItemExp row: the beast type it is for, 0 any, which costs one of the beast's
		/// EatItemETimes) once, or EatType 1 the whole stack; the exp raises levels while a next level row stands.
		/// </summary>
		private static void petEat(Session s, MsgGetGodBeastEatData d)
		{
			StructGodBeast b = s_petBeasts.Find(x => x.GodBeastType == d.EatGodBeast);
			SturctItemInfo it = Account.bag.Find(x => x.ItemId == d.EatItem);
			JsonData e = it == null ? null : cfg("CGodBeastItemExp", it.ItemTempletId);
			bool any = e != null && (int)e["godBeastType"] == 0;
			string err = !owns(s, d.CharacterId) || b == null ? "神兽不存在" : e == null || !any && (int)e["godBeastType"] != b.GodBeastType ? "该道具不能吞噬"
				: any && b.EatItemETimes <= 0 ? "次数已经用完" : cfg("CGodBeast", b.GodBeastType * 100 + b.Level + 1) == null ? "已到最大等级" : null;
			MsgGetGodBeastEatResult r = new MsgGetGodBeastEatResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				int n = d.EatType == 1 ? (any ? Math.Min(it.ItemStack, b.EatItemETimes) : it.ItemStack) : 1;
				if (any) b.EatItemETimes -= n;
				MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
				bagTake(it, n, ch);
				s.push(138, ch);
				for (b.Exp += n * (int)e["exp"]; b.Exp >= petBeast(b).LevelExp && cfg("CGodBeast", b.GodBeastType * 100 + b.Level + 1) != null; b.Level++) b.Exp -= b.LevelExp;
				r.GodBeast = petBeast(b);
			}
			s.reply(r);
		}

		// ---- the secret realm boss ----

		/// <summary>The boss group shown: a refresh's before a summon's.</summary>
		private static JsonData petFamGroup()
		{
			return cfg("CFamBossGroup", s_petFam.BeastRefreshId > 0 ? s_petFam.BeastRefreshId : s_petFam.BeastSummonId);
		}

		/// <summary>A CFamBossGroup row by odds; five: one of the five-star bosses.</summary>
		private static int petFamPick(bool five)
		{
			List<JsonData> rows = new List<JsonData>();
			int total = 0;
			foreach (KeyValuePair<string, JsonData> kv in cfgTable("CFamBossGroup"))
				if (five ? (int)kv.Value["bossStars"] == 5 : (int)kv.Value["odds"] > 0) { rows.Add(kv.Value); total += five ? 1 : (int)kv.Value["odds"]; }
			int roll = s_petRand.Next(total);
			return (int)rows.Find(x => (roll -= five ? 1 : (int)x["odds"]) < 0)["id"];
		}

		/// <summary>The yuan bao a CSystemExpend row asks for its n-th use, as the client's store model reckons it.</summary>
		private static int petExpend(int id, int n)
		{
			JsonData e = cfg("CSystemExpend", id);
			int start = (int)e["expendAddStartTimes"], step = (int)e["expendAddBaseTime"];
			return (int)e["expendValue1"] + (n > start && start > 0 && step > 0 ? (n - start) / step * (int)e["expendAddBase1"] : 0);
		}

		/// <summary>
		/// With no boss (BeastBossStats 4): summons one for one of the day's BeastFamTimes. With a boss waiting (1):
		/// another one, free once in 600 s, else for yuan bao by the paid refreshes (CSystemExpend 91); RefreshType 2 a
		/// five-star one for CSystemExpend 93.
		/// </summary>
		private static void petFamRefresh(Session s, MsgRefreshBeastFamData d)
		{
			StructBeastFam f = s_petFam;
			bool summon = f.BeastBossStats == 4, five = d.RefreshType == 2, free = !five && now() - f.BeastFreeRefreshTime >= 600;
			int cost = summon || free ? 0 : five ? petExpend(93, 1) : petExpend(91, f.BeastRefreshTimes + 1);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : summon ? (five ? "请先召唤神兽" : f.BeastFamTimes <= 0 ? "次数不足" : null)
				: f.BeastBossStats != 1 ? "神兽挑战中，不能刷新" : Account.role.YuanBao < cost ? "元宝不足" : null;
			if (err == null)
			{
				if (summon) { f.BeastFamTimes--; f.BeastSummonId = petFamPick(false); f.BeastRefreshId = 0; f.BeastBossStats = 1; }
				else
				{
					if (free) f.BeastFreeRefreshTime = now();
					else if (!five) f.BeastRefreshTimes++;
					f.BeastRefreshId = petFamPick(five);
				}
				f.BeastBossRemindHp = btInt("CMonster", (int)petFamGroup()["bossid"], "hp");
				Account.role.YuanBao -= cost;
				syncRole(s, SocketCommands.ROLE_GOLD);
			}
			s.reply(new MsgRefreshBeastFamResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, BeastFam = f });
		}

		/// <summary>The boss waiting is called into the fight (BeastBossStats 2).</summary>
		private static void petFamSummon(Session s, MsgSummonBeastFamData d)
		{
			string err = !owns(s, d.CharacterId) ? "角色未登录" : s_petFam.BeastBossStats != 1 ? "没有可以挑战的神兽" : null;
			if (err == null) s_petFam.BeastBossStats = 2;
			s.reply(new MsgSummonBeastFamResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, BeastFam = s_petFam });
		}

		/// <summary>Fight type 8: the boss keeps the hp it is left with; a fight starts a 900 s wait; at 0 hp it is beaten (3).</summary>
		private static MsgFightResult petFamFight(Session s, MsgFightData d)
		{
			StructBeastFam f = s_petFam;
			string err = f.BeastBossStats != 2 ? "没有可以挑战的神兽" : now() - f.BeastBossFightTime < 900 ? "挑战冷却中" : null;
			if (err != null) return new MsgFightResult { Result = "FALSE", ResultInfo = err };
			List<FightUnit> units = new List<FightUnit> { fightRole(100), fightMonster((int)petFamGroup()["bossid"], 1, f.BeastBossRemindHp) };
			MsgFightResult r = reckonFight(units, btInt(s_btData, "maxRounds"));
			r.FightType = 8;
			f.BeastBossRemindHp = (int)units[1].hp;
			f.BeastBossFightTime = now();
			if (f.BeastBossRemindHp == 0) f.BeastBossStats = 3;
			return r;
		}

		/// <summary>The beaten boss's rewards: exp, coins and up to two items; then a new summon may follow (4).</summary>
		private static void petFamReward(Session s, MsgRewardBeastFamData d)
		{
			StructBeastFam f = s_petFam;
			JsonData g = petFamGroup();
			string err = !owns(s, d.CharacterId) ? "角色未登录" : f.BeastBossStats != 3 ? "神兽还没有被击败" : null;
			if (err == null)
			{
				MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
				for (int i = 1; i <= 2; i++) if ((int)g["rewardItem" + i] > 0) bagAdd((int)g["rewardItem" + i], (int)g["rewardItem" + i + "Count"], ch);
				s.push(138, ch);
				fightGain(s, (int)g["rewardExp"], (int)g["rewardCoin"]);
				f.BeastBossStats = 4;
				f.BeastRefreshId = f.BeastSummonId = f.BeastBossRemindHp = 0;
			}
			s.reply(new MsgSummonBeastFamResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, BeastFam = f });
		}

		/// <summary>Ends the wait before the next fight for the boss group's clearCDExpend yuan bao.</summary>
		private static void petFamClearCD(Session s, MsgBeastFamClearCDData d)
		{
			StructBeastFam f = s_petFam;
			int cost = f.BeastBossStats == 2 ? (int)petFamGroup()["clearCDExpend"] : 0;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : f.BeastBossStats != 2 || now() - f.BeastBossFightTime >= 900 ? "无需清除冷却"
				: Account.role.YuanBao < cost ? "元宝不足" : null;
			if (err == null)
			{
				Account.role.YuanBao -= cost;
				f.BeastBossFightTime = 0;
				syncRole(s, SocketCommands.ROLE_GOLD);
			}
			s.reply(new MsgBeastFamClearCDResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, BeastFam = f });
		}
	}
}
