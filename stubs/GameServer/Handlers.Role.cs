// Stand-in for the game's servers (not rebuilt): the role's commands — equipment worn and its stats,
// skills, wings, the pets' fight slots, helpers and formation. The role's own state is seeded from
// data/role.json; worn equipment and pets are shared account state (Account.worn, Account.pets).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using game.service.data;
using game.service.protocols;
using LitJson;

namespace GameServer
{
	static partial class Handlers
	{
		/// <summary>The role's stats without equipment, and its power without equipment.</summary>
		private static JsonData s_roleBase;
		private static int s_roleBasePower;
		private static MsgSkillResult s_roleSkills;
		private static StructAllWingInfo s_roleWing;
		private static List<StructMatrix> s_roleMatrix;
		private static StructRoleHelpOut s_roleHelp;
		private static readonly Random s_roleRandom = new Random();
		/// <summary>Open levels of pet fight slots 1-5.</summary>
		private static readonly int[] s_roleSlotLevels = { 0, 1, 15, 35, 50, 70 };
		/// <summary>Stat names by StructAttribute.Type (1 Hp ... 9 Dodge); "Min"/"Max" ones are ranges.</summary>
		private static readonly string[] s_roleAttrNames = { null, "Hp", "Mp", "Attack", "AttackDef", "McAttack", "McAttackDef", "ScAttack", "Hit", "Dodge" };

		static partial void onRole()
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "role.json")));
			s_roleBase = d["base"];
			s_roleSkills = Account.fromJson<MsgSkillResult>(d["skills"]);
			s_roleWing = Account.fromJson<StructAllWingInfo>(d["wing"]);
			s_roleMatrix = Account.fromJson<List<StructMatrix>>(d["matrix"]);
			s_roleHelp = Account.fromJson<StructRoleHelpOut>(d["helpOut"]);
			Account.role.WingSkin = s_roleWing.EquipWingSkinId;
			s_roleBasePower = Account.role.FightPower - roleWornPower(Account.role.CharacterId);
			recalcPower();

			on<MsgEquipmentData>(SocketCommands.EUIPS_INFO, roleEquips);
			on<MsgAttributeData>(SocketCommands.ROLE_INFO, roleAttributes);
			on<MsgUnLoadEquipData>(SocketCommands.UNDRESS_EQUIP, roleUndress);
			on<MsgSkillData>(SocketCommands.SKILLS_INFO, (s, q) => s.reply(roleSkillsNow(owns(s, q.CharacterId))));
			on<MsgSetEquipSkillData>(SocketCommands.SET_SKILLLIST, roleSetSkills);
			on<MsgSkillUpLevelData>(SocketCommands.SKILL_UPGRADE, roleUpgradeSkill);
			on<MsgGetWingInfoData>(6000, (s, q) => s.reply(new MsgGetWingInfoResult { Result = owns(s, q.CharacterId) ? "TRUE" : "FALSE", ResultMsg = owns(s, q.CharacterId) ? string.Empty : "角色未登录", WingInfo = s_roleWing }));
			on<MsgTeaseWingData>(6001, roleTeaseWing);
			on<MsgSetWingSkinData>(6002, roleSetWingSkin);
			on<MsgGetFightMatrixData>(SocketCommands.GET_GHOST_MATRIX, roleGetMatrix);
			on<MsgSetFightMatrixData>(SocketCommands.SET_GHOST_MATRIX, roleSetMatrix);
			on<MsgQueryPetFightFlgData>(SocketCommands.GET_GHOSTS_LIST, roleGhosts);
			on<MsgGetPetInfoData>(SocketCommands.GET_GHOST_INFO, roleGhostInfo);
			on<MsgSetFightPetData>(SocketCommands.SET_GHOST_FIGHT, roleSetFight);
			on<MsgSetHelpOutData>(SocketCommands.GHOST_FOR_ZHUZHEN, roleSetHelp);
			on<MsgAttributeData>(SocketCommands.GHOST_ZHUZHEN_ROLES, (s, q) => s.reply(new MsgGetHelpOutResult { Result = owns(s, q.CharacterId) ? "TRUE" : "FALSE", RoleHelpOut = s_roleHelp }));
			on<MsgResolvePetData>(SocketCommands.GHOST_RESOLVE, roleResolve);
			on<MsgPetCyResolveData>(SocketCommands.GHOST_REBORN, roleReborn);
			on<MsgUpLevelHelpOutData>(SocketCommands.ZHENTU_UP_LEVEL, roleHelpLevelUp);
		}

		/// <summary>USE_ITEM of an equipment item (EquipType 1 the role, 2 a pet) wears it at EquipPosition.</summary>
		static partial void wearEquip(Session s, MsgUseItemData d)
		{
			roleWear(s, d);
		}

		/// <summary>Sets the role's power (its own plus its equipment) and the team's (plus fighting pets).</summary>
		public static void recalcPower()
		{
			StructCharacterBase role = Account.role;
			role.FightPower = s_roleBasePower + roleWornPower(role.CharacterId);
			role.TeamFightPower = role.FightPower;
			foreach (StructPetFightFlg p in Account.pets) if (p.FightFlg == 1) role.TeamFightPower += rolePetInfo(p).FightPower;
		}

		private static List<SturctItemInfo> roleWorn(int wearer)
		{
			List<SturctItemInfo> l;
			if (!Account.worn.TryGetValue(wearer, out l)) Account.worn[wearer] = l = new List<SturctItemInfo>();
			return l;
		}

		private static int roleWornPower(int wearer)
		{
			int n = 0;
			foreach (SturctItemInfo it in roleWorn(wearer)) n += it.ItemFightPower;
			return n;
		}

		private static StructPetFightFlg rolePet(int petId)
		{
			return Account.pets.Find(p => p.PetId == petId);
		}

		/// <summary>Adds an equipment attribute (by type) to a stats message.</summary>
		private static void roleAddAttr(object stats, StructAttribute a)
		{
			if (a.Type < 1 || a.Type >= s_roleAttrNames.Length) return;
			string n = s_roleAttrNames[a.Type];
			foreach (string part in stats.GetType().GetProperty(n) != null ? new[] { "" } : new[] { "Min", "Max" })
			{
				PropertyInfo p = stats.GetType().GetProperty(n + part);
				p.SetValue(stats, (int)p.GetValue(stats, null) + (part == "Max" ? a.MaxValue : a.MinValue), null);
			}
		}

		/// <summary>A pet's stats: from its template's quality, its level and grade, and what it wears.</summary>
		private static MsgGetPetInfoResult.MsgGetPetInfo rolePetInfo(StructPetFightFlg p)
		{
			JsonData t = cfg("CPetTemplate", p.PetTemletId);
			int q = t == null ? 1 : (int)t["quality"], lv = p.Level + 5 * p.CyLevel;
			MsgGetPetInfoResult.MsgGetPetInfo i = new MsgGetPetInfoResult.MsgGetPetInfo
			{
				PetId = p.PetId, RoleName = t == null ? string.Empty : (string)t["name"], Level = p.Level, CyLevel = p.CyLevel,
				Hp = 100 * q + 30 * lv, Mp = 50, AttackMin = 10 * q + 3 * lv, AttackMax = 12 * q + 4 * lv, McAttackMin = 10 * q + 3 * lv, McAttackMax = 12 * q + 4 * lv,
				ScAttackMin = 10 * q + 3 * lv, ScAttackMax = 12 * q + 4 * lv, AttackDefMin = 5 * q + 2 * lv, AttackDefMax = 6 * q + 2 * lv,
				McAttackDefMin = 5 * q + 2 * lv, McAttackDefMax = 6 * q + 2 * lv, Hit = 80 + lv, Dodge = 5 + lv, Cri = 5, Toughness = 5, FightSpeed = 100
			};
			JsonData cy = cfg("CPetCy", p.PetTemletId * 100 + p.CyLevel);
			if (cy != null) { i.Initiativeskills = (int)cy["spSkill"]; i.Passivityskills.Add((int)cy["normalSkill"]); }
			i.EquipmentInfo.AddRange(roleWorn(p.PetId));
			foreach (SturctItemInfo it in i.EquipmentInfo) foreach (StructAttribute a in it.Attribute.BaseAttribute) roleAddAttr(i, a);
			i.FightPower = (i.Hp + 5 * (i.AttackMin + i.AttackDefMin + i.McAttackDefMin)) / 10 + roleWornPower(p.PetId);
			p.FightPower = i.FightPower;
			p.Quailty = q;
			return i;
		}

		private static void roleEquips(Session s, MsgEquipmentData d)
		{
			MsgEquipmentResult r = new MsgEquipmentResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", FightPower = Account.role.FightPower };
			if (owns(s, d.CharacterId)) r.EquipmentInfo.AddRange(roleWorn(d.CharacterId));
			s.reply(r);
		}

		private static void roleAttributes(Session s, MsgAttributeData d)
		{
			StructCharacterBase role = Account.role;
			MsgAttributeResult r = Account.fromJson<MsgAttributeResult>(s_roleBase);
			r.Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE";
			foreach (SturctItemInfo it in roleWorn(role.CharacterId)) foreach (StructAttribute a in it.Attribute.BaseAttribute) roleAddAttr(r, a);
			r.Level = role.Level; r.Exp = role.Exp; r.VipLevel = role.VipLevel; r.RoleName = role.NickName; r.CyLevel = role.CyLevel;
			r.FightPower = role.FightPower; r.TeamFightPower = role.TeamFightPower;
			s.reply(r);
		}

		/// <summary>Moves bag and worn items for a changed wearer: pushes the bag's change and the new power.</summary>
		private static void roleBagChanged(Session s, SturctItemInfo taken, SturctItemInfo given)
		{
			MsgSysPackChangeResult c = new MsgSysPackChangeResult { Result = "TRUE" };
			if (taken != null) { Account.bag.Remove(taken); c.ItemIds.Add(taken.ItemId); }
			if (given != null) { Account.bag.Add(given); c.NewItemInfos.Add(given); }
			s.push(138, c);
			recalcPower();
			syncRole(s, SocketCommands.ROLE_POWER);
		}

		private static void roleWear(Session s, MsgUseItemData d)
		{
			SturctItemInfo it = Account.bag.Find(i => i.ItemId == d.ItemId);
			JsonData e = it == null ? null : cfg("CEquipment", it.ItemTempletId);
			StructPetFightFlg pet = rolePet(d.PetId);
			int prof = d.EquipType == 2 && pet != null ? (int)cfg("CPetTemplate", pet.PetTemletId)["profession"] : Account.role.Profession;
			int level = d.EquipType == 2 && pet != null ? pet.Level : Account.role.Level;
			int pos = d.EquipPosition == 7 ? 6 : d.EquipPosition == 9 ? 8 : d.EquipPosition;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : e == null || (int)e["type"] != 1 ? "该物品不能穿戴"
				: d.EquipType == 2 && pet == null ? "元神不存在"
				: (int)e["professionRequire"] != 0 && (int)e["professionRequire"] != prof ? "职业不符，无法穿戴"
				: (int)e["levelRequire"] > level ? "等级不足，无法穿戴"
				: (int)e["bodyType"] != pos ? "装备部位不符" : null;
			if (err != null)
			{
				s.reply(new MsgUseItemResult { Result = "FALSE", ResultInfo = err });
				return;
			}
			List<SturctItemInfo> worn = roleWorn(d.EquipType == 2 ? pet.PetId : Account.role.CharacterId);
			SturctItemInfo old = worn.Find(i => i.Position == d.EquipPosition);
			if (old != null) worn.Remove(old);
			it.Position = d.EquipPosition;
			worn.Add(it);
			roleBagChanged(s, it, old);
			s.reply(new MsgUseItemResult { Result = "TRUE", ItemType = 1 });
		}

		private static void roleUndress(Session s, MsgUnLoadEquipData d)
		{
			List<SturctItemInfo> worn = roleWorn(d.EquipType == 2 ? d.PetId : Account.role.CharacterId);
			SturctItemInfo it = worn.Find(i => i.Position == d.EquipPosition);
			bool ok = owns(s, d.CharacterId) && it != null && bagEquips() < Account.packSize;
			if (ok)
			{
				worn.Remove(it);
				roleBagChanged(s, null, it);
			}
			s.reply(new MsgUnLoadEquipResult { Result = ok ? "TRUE" : "FALSE" });
		}

		/// <summary>The role's skills: those its profession has at its grade (CUserCy), at their learnt levels.</summary>
		private static MsgSkillResult roleSkillsNow(bool ok)
		{
			JsonData cy = cfg("CUserCy", Account.role.Profession * 10000 + Account.role.CyLevel);
			foreach (string k in new[] { "normalSkill", "spSkill1", "spSkill2", "spSkill3" })
			{
				int id = cy == null ? 0 : (int)cy[k];
				if (id > 0 && !s_roleSkills.CharacterSkills.Exists(x => x.SkillId == id)) s_roleSkills.CharacterSkills.Add(new StructSkillInfo { SkillId = id, SkillpropertyId = 1 });
			}
			s_roleSkills.Result = ok ? "TRUE" : "FALSE";
			return s_roleSkills;
		}

		private static void roleSetSkills(Session s, MsgSetEquipSkillData d)
		{
			List<StructSkillInfo> known = roleSkillsNow(owns(s, d.CharacterId)).CharacterSkills;
			bool ok = owns(s, d.CharacterId) && d.SkillId.TrueForAll(id => known.Exists(k => k.SkillId == id && cfg("CSkill", id) != null && (int)cfg("CSkill", id)["isNormal"] == 0));
			if (ok)
			{
				List<StructSkillInfo> used = d.SkillType == 1 ? s_roleSkills.UsedSkilsPk : s_roleSkills.UsedSkils;
				used.Clear();
				foreach (int id in d.SkillId) used.Add(known.Find(k => k.SkillId == id));
			}
			s.reply(new MsgSetEquipSkillResult { Result = ok ? "TRUE" : "FALSE" });
		}

		private static void roleUpgradeSkill(Session s, MsgSkillUpLevelData d)
		{
			StructSkillInfo k = roleSkillsNow(true).CharacterSkills.Find(x => x.SkillId == d.SkillId);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : k == null ? "没有该技能" : s_roleSkills.SkillPoints < 1 ? "技能点不足" : null;
			MsgSkillUpLevelResult r = new MsgSkillUpLevelResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				k.SkillpropertyId++;
				s_roleSkills.SkillPoints--;
				r.SkillUsePoints = 1;
				r.UpSkillInfo = k;
			}
			r.SkillPoints = s_roleSkills.SkillPoints;
			s.reply(r);
		}

		/// <summary>Changes the bag and pushes the change (138).</summary>
		private static void roleBag(Session s, Action<MsgSysPackChangeResult> change)
		{
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			change(ch);
			s.push(138, ch);
		}

		/// <summary>Tease 1 spends the level's comb items, 2 spends gold (CWingTease by times used); exp crits by the level's odds.</summary>
		private static void roleTeaseWing(Session s, MsgTeaseWingData d)
		{
			StructAllWingInfo w = s_roleWing;
			JsonData t = cfg("CWingTemplete", w.WingLevel), vip = cfg("Cvip", Account.role.VipLevel);
			bool gold = d.TeaseType == 2;
			JsonData cost = gold && vip != null ? cfg("CWingTease", (int)vip["wingEatGold"] - w.WinghEatGoldTimes + 1) : null;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : t == null ? "翅膀未开启" : w.WingLevel >= (int)t["maxLevel"] ? "已达最大等级"
				: (gold ? w.WinghEatGoldTimes : w.WinghEatItemTimes) <= 0 ? "今日次数已经用完"
				: gold && (cost == null || Account.role.YuanBao < (int)cost["teaseGold"]) ? "元宝不足"
				: !gold && bagCount((int)t["eatItemId"]) < (int)t["eatItemCount"] ? "七彩梳不足" : null;
			MsgTeaseWingResult r = new MsgTeaseWingResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, WingInfo = w };
			if (err == null)
			{
				string k = gold ? "gold" : "item";
				int normal = (int)t[k + "CriNormalOdds"], five = (int)t[k + "Cri5TimesOdds"], roll = s_roleRandom.Next(Math.Max(1, normal + five + (int)t[k + "Cri10TimesOdds"]));
				r.ExpCri = roll < normal ? 1 : roll < normal + five ? 5 : 10;
				r.WingGetExp = (int)t[gold ? "goldExp" : "itemExp"] * r.ExpCri;
				if (gold) { w.WinghEatGoldTimes--; Account.role.YuanBao -= (int)cost["teaseGold"]; syncRole(s, SocketCommands.ROLE_GOLD); }
				else { w.WinghEatItemTimes--; roleBag(s, ch => bagTakeTemplet((int)t["eatItemId"], (int)t["eatItemCount"], ch)); }
				w.WingExp += r.WingGetExp;
				while (w.WingExp >= (int)t["wingExp"] && w.WingLevel < (int)t["maxLevel"])
				{
					w.WingExp -= (int)t["wingExp"];
					t = cfg("CWingTemplete", ++w.WingLevel);
					int skin = (int)t["actWingSkinId"];
					if (skin > 0 && !w.WingSkins.Contains(skin)) w.WingSkins.Add(skin);
				}
				if (w.WingLevel >= (int)t["maxLevel"]) w.WingExp = Math.Min(w.WingExp, (int)t["wingExp"]);
			}
			s.reply(r);
		}

		private static void roleSetWingSkin(Session s, MsgSetWingSkinData d)
		{
			string err = !owns(s, d.CharacterId) ? "角色未登录" : d.WingSkinId != 0 && !s_roleWing.WingSkins.Contains(d.WingSkinId) ? "该翅膀尚未解锁" : null;
			if (err == null) Account.role.WingSkin = s_roleWing.EquipWingSkinId = d.WingSkinId;
			s.reply(new MsgSetWingSkinResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, WingSkinId = s_roleWing.EquipWingSkinId });
		}

		/// <summary>Who fights: the role (fight index 0) and the pets with fight flag 1, by id.</summary>
		private static Dictionary<int, int> roleFighters()
		{
			Dictionary<int, int> f = new Dictionary<int, int> { { Account.role.CharacterId, 0 } };
			foreach (StructPetFightFlg p in Account.pets) if (p.FightFlg == 1) f[p.PetId] = p.FightIndex;
			return f;
		}

		/// <summary>The formation kept, less those no longer fighting, with new fighters in the first free places.</summary>
		private static void roleGetMatrix(Session s, MsgGetFightMatrixData d)
		{
			Dictionary<int, int> f = roleFighters();
			s_roleMatrix.RemoveAll(m => !f.ContainsKey(m.RoleId));
			foreach (KeyValuePair<int, int> kv in f)
			{
				StructMatrix m = s_roleMatrix.Find(x => x.RoleId == kv.Key);
				if (m == null)
				{
					int pos = 1;
					while (s_roleMatrix.Exists(x => x.MatrixPosition == pos)) pos++;
					s_roleMatrix.Add(m = new StructMatrix { RoleId = kv.Key, MatrixPosition = pos });
				}
				m.FightIndex = kv.Value;
			}
			MsgGetFightMatrixResult r = new MsgGetFightMatrixResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", ResultMsg = string.Empty };
			if (owns(s, d.CharacterId)) r.MatrixInfo.AddRange(s_roleMatrix);
			s.reply(r);
		}

		private static void roleSetMatrix(Session s, MsgSetFightMatrixData d)
		{
			Dictionary<int, int> f = roleFighters();
			HashSet<int> ids = new HashSet<int>(), places = new HashSet<int>();
			bool ok = owns(s, d.CharacterId) && d.MatrixInfo.TrueForAll(m => f.ContainsKey(m.RoleId) && m.MatrixPosition >= 1 && m.MatrixPosition <= 6 && ids.Add(m.RoleId) && places.Add(m.MatrixPosition));
			if (ok)
			{
				s_roleMatrix.Clear();
				foreach (StructMatrix m in d.MatrixInfo) s_roleMatrix.Add(new StructMatrix { RoleId = m.RoleId, MatrixPosition = m.MatrixPosition, FightIndex = f[m.RoleId] });
			}
			MsgSetFightMatrixResult r = new MsgSetFightMatrixResult { Result = ok ? "TRUE" : "FALSE", ResultMsg = ok ? string.Empty : "阵型不正确" };
			r.MatrixInfo.AddRange(s_roleMatrix);
			s.reply(r);
		}

		private static void roleGhosts(Session s, MsgQueryPetFightFlgData d)
		{
			MsgQueryPetFightFlgResult r = new MsgQueryPetFightFlgResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE" };
			if (owns(s, d.CharacterId)) foreach (StructPetFightFlg p in Account.pets) { rolePetInfo(p); r.PetFightFlgs.Add(p); }
			s.reply(r);
		}

		private static void roleGhostInfo(Session s, MsgGetPetInfoData d)
		{
			MsgGetPetInfoResult r = new MsgGetPetInfoResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", echo = d.echo };
			foreach (int id in d.PetId)
			{
				StructPetFightFlg p = rolePet(id);
				if (p != null && owns(s, d.CharacterId)) r.petInfos.Add(rolePetInfo(p));
			}
			s.reply(r);
		}

		/// <summary>Puts a pet into fight slot FightIndex (open by the role's level); the slot's pet before it idles.</summary>
		private static void roleSetFight(Session s, MsgSetFightPetData d)
		{
			StructPetFightFlg p = rolePet(d.PetId);
			int i = d.FightIndex;
			bool ok = owns(s, d.CharacterId) && p != null && p.FightFlg != 2 && d.FightFlg == 1 && i >= 1 && i <= 5 && Account.role.Level >= s_roleSlotLevels[i]
				&& !Account.pets.Exists(x => x.FightFlg == 1 && x.FightIndex != i && x != p && x.PetTemletId == p.PetTemletId);
			MsgSetFightPetResult r = new MsgSetFightPetResult { Result = ok ? "TRUE" : "FALSE" };
			if (ok)
			{
				foreach (StructPetFightFlg x in Account.pets) if (x.FightFlg == 1 && x.FightIndex == i) { x.FightFlg = 0; x.FightIndex = 0; }
				p.FightFlg = 1;
				p.FightIndex = i;
				recalcPower();
				syncRole(s, SocketCommands.ROLE_POWER);
			}
			r.PetFightFlgs.AddRange(Account.pets);
			s.reply(r);
		}

		/// <summary>ReplacePetId -1 removes the pet from the helpers, 0 adds it in a free helper place, else replaces that helper.</summary>
		private static void roleSetHelp(Session s, MsgSetHelpOutData d)
		{
			StructPetFightFlg p = rolePet(d.HelpOutPetId);
			List<int> helps = s_roleHelp.HelpOuts;
			JsonData lv = cfg("CHelpOut", s_roleHelp.HelpOutLevel);
			bool remove = d.ReplacePetId == -1;
			string err = !owns(s, d.CharacterId) || p == null ? "元神不存在"
				: remove ? (helps.Contains(p.PetId) ? null : "该元神没有助阵")
				: p.FightFlg == 1 ? "元神已出战" : p.FightFlg == 2 ? "元神已助阵"
				: Account.pets.Exists(x => x.FightFlg != 0 && x.PetId != d.ReplacePetId && x.PetTemletId == p.PetTemletId) ? "同类型的元神已经上阵"
				: d.ReplacePetId > 0 ? (helps.Contains(d.ReplacePetId) ? null : "助阵元神不存在")
				: lv == null || helps.Count >= (int)lv["helpOutCounts"] ? "助阵位置未开启" : null;
			if (err == null)
			{
				if (remove) helps.Remove(p.PetId);
				else if (d.ReplacePetId > 0) { rolePet(d.ReplacePetId).FightFlg = 0; helps[helps.IndexOf(d.ReplacePetId)] = p.PetId; }
				else helps.Add(p.PetId);
				p.FightFlg = remove ? 0 : 2;
			}
			s.reply(new MsgSetHelpOutResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, RoleHelpOut = s_roleHelp });
		}

		/// <summary>Idle pets only; err names why a pet can't be given up.</summary>
		private static string roleCanGiveUp(Session s, int characterId, List<int> ids, bool reborn)
		{
			if (!owns(s, characterId) || ids.Count == 0) return "元神不存在";
			foreach (int id in ids)
			{
				StructPetFightFlg p = rolePet(id);
				if (p == null) return "元神不存在";
				if (p.FightFlg != 0) return "出战或助阵的元神不可以分解";
				if (reborn != p.CyLevel > 0) return reborn ? "元神没有升品" : "升品的元神需要重生";
			}
			return null;
		}

		private static void roleResolve(Session s, MsgResolvePetData d)
		{
			string err = roleCanGiveUp(s, d.CharacterId, d.PetList, false);
			MsgResolvePetResult r = new MsgResolvePetResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				foreach (int id in d.PetList)
				{
					r.GetPetSoul += (int)cfg("CPetTemplate", rolePet(id).PetTemletId)["resolveGetPetSoul"];
					Account.pets.Remove(rolePet(id));
				}
				Account.role.PetSoul += r.GetPetSoul;
				syncRole(s, SocketCommands.ROLE_PETSOUL);
			}
			s.reply(r);
		}

		/// <summary>A graded pet is given up for its grade's soul jade and stones (CPetCy), paying the grade's gold.</summary>
		private static void roleReborn(Session s, MsgPetCyResolveData d)
		{
			string err = roleCanGiveUp(s, d.CharacterId, d.PetList, true);
			int gold = 0;
			if (err == null) foreach (int id in d.PetList) gold += (int)cfg("CPetCy", rolePet(id).PetTemletId * 100 + rolePet(id).CyLevel)["resolveNeedGold"];
			if (err == null && gold > Account.role.YuanBao) err = "元宝不足";
			MsgPetCyResolveResult r = new MsgPetCyResolveResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				foreach (int id in d.PetList)
				{
					JsonData cy = cfg("CPetCy", rolePet(id).PetTemletId * 100 + rolePet(id).CyLevel);
					r.GetPetSoul += (int)cy["resolveBackFragment"];
					r.GetInfo.Add(new StructResolveGetInfo { ItemTempleteId = (int)cy["resolveBackStoneId"], ItemCounts = (int)cy["resolveBackStone"] });
					roleBag(s, ch => bagAdd((int)cy["resolveBackStoneId"], (int)cy["resolveBackStone"], ch));
					Account.pets.Remove(rolePet(id));
				}
				Account.role.PetSoul += r.GetPetSoul;
				Account.role.YuanBao -= gold;
				syncRole(s, SocketCommands.ROLE_PETSOUL, SocketCommands.ROLE_GOLD);
			}
			s.reply(r);
		}

		/// <summary>The formation's level rises by its CHelpOut row's needs: role level, coins, gold and formation stones.</summary>
		private static void roleHelpLevelUp(Session s, MsgUpLevelHelpOutData d)
		{
			StructCharacterBase role = Account.role;
			JsonData cur = cfg("CHelpOut", s_roleHelp.HelpOutLevel);
			string err = !owns(s, d.CharacterId) || cur == null ? "角色未登录" : cfg("CHelpOut", s_roleHelp.HelpOutLevel + 1) == null ? "已达最高等级"
				: role.Level < (int)cur["upLevelNeed"] ? "玩家等级不足" : role.Coin < (int)cur["upLevelNeedMoney"] ? "银币不足"
				: role.YuanBao < (int)cur["upLevelNeedGold"] ? "元宝不足"
				: (int)cur["upLevelNeedItem"] > 0 && bagCount((int)cur["upLevelNeedItem"]) < (int)cur["upLevelNeedItemCounts"] ? "阵魂石不足" : null;
			if (err == null)
			{
				role.Coin -= (int)cur["upLevelNeedMoney"];
				role.YuanBao -= (int)cur["upLevelNeedGold"];
				if ((int)cur["upLevelNeedItem"] > 0) roleBag(s, ch => bagTakeTemplet((int)cur["upLevelNeedItem"], (int)cur["upLevelNeedItemCounts"], ch));
				s_roleHelp.HelpOutLevel++;
				syncRole(s, SocketCommands.ROLE_COIN, SocketCommands.ROLE_GOLD);
			}
			s.reply(new MsgUpLevelHelpOutResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, RoleHelpOut = s_roleHelp });
		}
	}
}
