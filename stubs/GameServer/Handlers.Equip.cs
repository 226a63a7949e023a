// Stand-in for the game's servers (not rebuilt): equipment forging — strengthen, cast/melt and the melt
// value, bless, refine, god inherit and devour, strengthen transfer, the energy lottery. Costs, odds and
// levels come from the config rows (data/tables*.json); own data: data/equip.json.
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
		/// <summary>The role's melt value (熔铸值, 器魂值): casting gives it, the forge shop and the energy lottery spend it.</summary>
		public static int equipEnergy;
		private static readonly Random s_eqRandom = new Random();
		private static readonly GameProtocols s_eqModel = new GameProtocols();
		/// <summary>Refine rolls waiting for the player to keep them: item id → the item as rolled.</summary>
		private static readonly Dictionary<int, SturctItemInfo> s_eqRolls = new Dictionary<int, SturctItemInfo>();

		static partial void onEquip()
		{
			equipEnergy = (int)JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "equip.json")))["energy"];
			on<MsgStrengthenItemData>(SocketCommands.STRENGTHEN_EQUIP, strengthenEquip);
			on<MsgCompoundItemData>(SocketCommands.EQUIP_RONGHE, compoundEquip);
			on<MsgGetRoleEnergyData>(SocketCommands.GET_RONGLIAN_VALUE, (s, d) => s.reply(new MsgGetRoleEnergyResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", Energy = equipEnergy }));
			on<MsgEqiupWishData>(SocketCommands.EQUIP_WISH, wishEquip);
			on<MsgBaptizeItemData>(SocketCommands.GET_XILIAN, baptizeEquip);
			on<MsgBaptizeItemChangeData>(SocketCommands.GET_XILIANREPLACE, keepBaptize);
			on<MsgGodInheritData>(SocketCommands.GOD_INHERIT_DATA, godInherit);
			on<MsgOneKeyInheritData>(SocketCommands.AUTO_INHERIT, autoInherit);
			on<MsgGodEatData>(SocketCommands.GOD_EAT_DATA, godEat);
			on<MsgStrengthenInheritData>(SocketCommands.EQUIP_QHCC_DATA, strengthenInherit);
			on<MsgEnergyLotteryData>(220, energyLottery);
		}

		/// <summary>STRENGTHEN_EQUIP: up to StrengthenCounts tries, each paying the level's coins and stones, succeeding by the level's odds.</summary>
		private static void strengthenEquip(Session s, MsgStrengthenItemData d)
		{
			SturctItemInfo it = owns(s, d.CharacterId) ? eqItem(d.ItemId) : null;
			MsgStrengthenItemResult r = new MsgStrengthenItemResult { Result = "FALSE", ResultMsg = "装备不存在", EquipmentInfo = it };
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			while (it != null && r.StrengthenCounts < Math.Max(1, d.StrengthenCounts))
			{
				JsonData ex = cfg("CStrengthenExpend", it.ItemStreng + 1);
				int coins = ex == null ? 0 : eqCfg(it, "strengthenMoneyBase") * (int)ex["levelMoneyMultiple"] / 10000;
				int[] need = new int[3];
				r.ResultMsg = ex == null || it.ItemStreng >= eqCfg(it, "strengthenlevelmax") ? "已达最高强化等级" : Account.role.Coin < coins ? "银币不足" : null;
				for (int k = 0; r.ResultMsg == null && k < 3; k++)
				{
					string n = k == 0 ? string.Empty : k + string.Empty;
					need[k] = (int)ex["expendItemId" + n] == 0 ? 0 : (int)ex["levelItemNumMultiple" + n] * eqCfg(it, "strengthenbase" + n) / 10000;
					if (need[k] > 0 && bagCount((int)ex["expendItemId" + n]) < need[k]) r.ResultMsg = "材料不足，矿石可从矿山获取";
				}
				if (r.ResultMsg != null) break;
				Account.role.Coin -= coins;
				for (int k = 0; k < 3; k++) bagTakeTemplet((int)ex["expendItemId" + (k == 0 ? string.Empty : k + string.Empty)], need[k], sync);
				r.StrengResult = s_eqRandom.Next(10000) < (int)ex["probSuccees"] + it.ItemStrengFailedTime * (int)ex["probFaildAdd"] ? 1 : 0;
				it.ItemStrengFailedTime = r.StrengResult == 1 ? 0 : it.ItemStrengFailedTime + 1;
				it.ItemStreng += r.StrengResult;
				eqStrengthen(it);
				eqChanged(it, sync);
				r.StrengthenCounts++;
			}
			if (r.StrengthenCounts > 0) { r.Result = "TRUE"; r.ResultMsg = string.Empty; }
			eqDone(s, sync, r);
		}

		/// <summary>EQUIP_RONGHE: the first id is the main item, the rest (up to 5 bag equipments, no god ones) melt into it.</summary>
		private static void compoundEquip(Session s, MsgCompoundItemData d)
		{
			SturctItemInfo main = owns(s, d.CharacterId) && d.ItemIdList.Count > 1 && d.ItemIdList.Count <= 6 ? eqItem(d.ItemIdList[0]) : null;
			List<SturctItemInfo> mats = new List<SturctItemInfo>();
			for (int k = 1; main != null && k < d.ItemIdList.Count; k++)
			{
				SturctItemInfo m = Account.bag.Find(i => i.ItemId == d.ItemIdList[k]);
				if (m == null || m == main || mats.Contains(m) || m.ItemGodFlg == 1 || eqCfg(m, "type") != 1) main = null;
				else mats.Add(m);
			}
			MsgCompoundItemResult r = new MsgCompoundItemResult { Result = main == null || main.ItemQulity >= 6 || main.ItemQulity == 5 && main.ItemGodFlg == 1 ? "FALSE" : "TRUE" };
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (r.Result == "TRUE")
			{
				// The odds the cast window shows: 20 a material, less 0.6 a level below the main item, 6 more a quality above main + 1.
				int lv = eqCfg(main, "levelRequire"), rate = 0;
				foreach (SturctItemInfo m in mats)
				{
					rate += Math.Max(0, 20 - (int)(Math.Max(0, lv - eqCfg(m, "levelRequire")) * 0.6f) + (m.ItemQulity - main.ItemQulity - 1) * 6);
					r.GetEnergy += eqCfg(m, "qualityvalue");
					r.StrengthenItems += m.ItemStreng;
					bagTake(m, m.ItemStack, sync);
				}
				if (Account.role.Level - lv < 20 && s_eqRandom.Next(100) < rate)
				{
					if (main.ItemQulity < 5) main.ItemQulity++;
					else eqGodLevel(main, 1);
				}
				equipEnergy += r.GetEnergy;
				bagAdd((int)cfg("CStrengthenExpend", 1)["expendItemId"], r.StrengthenItems, sync);
				eqChanged(main, sync);
			}
			r.Energy = equipEnergy;
			r.EquipmentInfo = main;
			eqDone(s, sync, r);
		}

		/// <summary>EQUIP_WISH: activates or rerolls bless slot WishPosition (0-3) within the row's range of the item's level.</summary>
		private static void wishEquip(Session s, MsgEqiupWishData d)
		{
			SturctItemInfo it = owns(s, d.CharacterId) ? eqItem(d.ItemId) : null;
			JsonData w = it == null ? null : cfg("CEquipWish", eqCfg(it, "levelRequire"));
			int p = d.WishPosition, n = p + 1;
			string err = w == null || p < 0 || p > 3 ? "装备不能祝福" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				while (it.ItemWishValues.Count < 4) it.ItemWishValues.Add(0);
				bool redo = it.ItemWishValues[p] > 0;
				int coins = (int)w[(redo ? "wishResetMoney" : "wishMoney") + n], stone = p < 2 ? 0 : (int)w[redo ? "wishRestItem4" : "wishItem4"];
				err = p > 0 && it.ItemWishValues[p - 1] == 0 ? "请先激活上一项" : it.ItemWishValues[p] == (int)w["wishMaxValue" + n] ? "已达完美"
					: Account.role.Coin < coins ? "银币不足" : stone != 0 && bagCount(stone) < 1 ? "材料不足，器灵石可从龙城、矿山获取" : null;
				if (err == null)
				{
					Account.role.Coin -= coins;
					bagTakeTemplet(stone, 1, sync);
					it.ItemWishValues[p] = s_eqRandom.Next((int)w["wishMinValue" + n], (int)w["wishMaxValue" + n] + 1);
					eqChanged(it, sync);
				}
			}
			eqDone(s, sync, new MsgEqiupWishResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, EquipmentInfo = it });
		}

		/// <summary>GET_XILIAN: rolls the added attributes again, for coins (LockAtt 0, doubling for each attribute at its top) or a stone (1, a higher floor).</summary>
		private static void baptizeEquip(Session s, MsgBaptizeItemData d)
		{
			SturctItemInfo it = owns(s, d.CharacterId) ? eqItem(d.ItemId) : null;
			JsonData b = it == null ? null : cfg("CBaptizeExpend", eqCfg(it, "levelRequire"));
			int top = 0;
			if (it != null) foreach (StructAttribute a in it.Attribute.AdditionAttribute) if (a.MinValue == a.MinTempletValue) top++;
			int coins = b == null ? 0 : ((int)b["expendMoneyBase"] + (int)b["quailtyMoneyBase"] * it.ItemQulity) << top;
			string err = b == null || it.Attribute.AdditionAttribute.Count == 0 ? "无附加属性！" : top == it.Attribute.AdditionAttribute.Count ? "附加属性已达最高"
				: d.LockAtt == 0 ? (Account.role.Coin < coins ? "银币不足" : null) : bagCount((int)b["expendItemId"]) < (int)b["expendItemPrice"] ? "洗练石不足" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			MsgBaptizeItemResult r = new MsgBaptizeItemResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			if (err == null)
			{
				if (d.LockAtt == 0) Account.role.Coin -= coins;
				else bagTakeTemplet((int)b["expendItemId"], (int)b["expendItemPrice"], sync);
				r.EquipmentInfo = s_eqRolls[it.ItemId] = (SturctItemInfo)s_eqModel.DeepClone(it);
				foreach (StructAttribute a in r.EquipmentInfo.Attribute.AdditionAttribute)
					a.MinValue = s_eqRandom.Next(d.LockAtt == 0 ? 1 : (a.MinTempletValue + 1) / 2, a.MinTempletValue + 1);
			}
			eqDone(s, sync, r);
		}

		/// <summary>GET_XILIANREPLACE: keeps the item's last refine roll.</summary>
		private static void keepBaptize(Session s, MsgBaptizeItemChangeData d)
		{
			SturctItemInfo it = owns(s, d.CharacterId) ? eqItem(d.ItemId) : null, roll = null;
			bool ok = it != null && s_eqRolls.TryGetValue(it.ItemId, out roll);
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (ok)
			{
				s_eqRolls.Remove(it.ItemId);
				it.Attribute.AdditionAttribute.Clear();
				it.Attribute.AdditionAttribute.AddRange(roll.Attribute.AdditionAttribute);
				eqChanged(it, sync);
			}
			eqDone(s, sync, new MsgBaptizeItemChangeResult { Result = ok ? "TRUE" : "FALSE", EquipmentInfo = it });
		}

		/// <summary>GOD_INHERIT_DATA: moves the god attribute onto a plain item of the same body type, for level² × 5000 coins.</summary>
		private static void godInherit(Session s, MsgGodInheritData d)
		{
			SturctItemInfo from = owns(s, d.CharacterId) ? eqItem(d.InheritFromId) : null, to = owns(s, d.CharacterId) ? eqItem(d.InheritToId) : null;
			int coins = from == null || from.ItemGodFlg != 1 ? 0 : from.Attribute.GodProperty.Level * from.Attribute.GodProperty.Level * 5000;
			string err = from == null || to == null || from == to ? "装备不存在" : from.ItemGodFlg != 1 || to.ItemGodFlg == 1 || eqCfg(from, "bodyType") != eqCfg(to, "bodyType") ? "该装备不能传承"
				: Account.role.Coin < coins ? "银币不足" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				Account.role.Coin -= coins;
				eqMoveGod(from, to, sync);
			}
			eqDone(s, sync, new MsgGodInheritResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, InheritFromItem = from, InheritToItem = to });
		}

		/// <summary>EQUIP_QHCC_DATA: moves the strengthen level onto an unstrengthened item of the same body type.</summary>
		private static void strengthenInherit(Session s, MsgStrengthenInheritData d)
		{
			SturctItemInfo from = owns(s, d.CharacterId) ? eqItem(d.InheritFromId) : null, to = owns(s, d.CharacterId) ? eqItem(d.InheritToId) : null;
			int coins = 0, lv = from == null || to == null ? 0 : eqQhcc(from, to, out coins);
			string err = from == null || to == null || from == to ? "装备不存在" : to.ItemStreng != 0 || lv == 0 || eqCfg(from, "bodyType") != eqCfg(to, "bodyType") ? "该装备不能传承"
				: Account.role.Coin < coins ? "银币不足" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				Account.role.Coin -= coins;
				eqMoveStreng(from, to, lv, sync);
			}
			eqDone(s, sync, new MsgStrengthenInheritResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, InheritFromItem = from, InheritToItem = to });
		}

		/// <summary>AUTO_INHERIT: after a switch, moves strengthen level and god attribute from the old piece to the new one, as the role's dialog offered.</summary>
		private static void autoInherit(Session s, MsgOneKeyInheritData d)
		{
			SturctItemInfo from = owns(s, d.CharacterId) ? eqItem(d.InheritFromId) : null, to = owns(s, d.CharacterId) ? eqItem(d.InheritToId) : null;
			int coins = 0, lv = 0;
			bool streng = from != null && to != null && eqCfg(to, "levelRequire") > 1 && to.ItemStreng == 0 && from.ItemStreng > 0;
			bool god = from != null && to != null && from.ItemGodFlg == 1 && to.ItemGodFlg == 0;
			if (streng) lv = eqQhcc(from, to, out coins);
			if (god) coins += from.Attribute.GodProperty.Level * from.Attribute.GodProperty.Level * 5000;
			string err = from == null || to == null || from == to ? "装备不存在" : !streng && !god ? "该装备不能传承" : Account.role.Coin < coins ? "银币不足" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				Account.role.Coin -= coins;
				if (streng && lv > 0) eqMoveStreng(from, to, lv, sync);
				if (god) eqMoveGod(from, to, sync);
			}
			eqDone(s, sync, new MsgOneKeyInheritResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, InheritFromItem = from, InheritToItem = to });
		}

		/// <summary>GOD_EAT_DATA: god equipments (their god experience) or one 500071 jewel (1) feed the god item's experience.</summary>
		private static void godEat(Session s, MsgGodEatData d)
		{
			SturctItemInfo god = owns(s, d.CharacterId) ? eqItem(d.GodItemId) : null;
			List<SturctItemInfo> food = new List<SturctItemInfo>();
			foreach (int id in d.ItemIdList)
			{
				SturctItemInfo m = Account.bag.Find(i => i.ItemId == id);
				if (m != null && m != god && !food.Contains(m) && (m.ItemTempletId == 500071 || m.ItemGodFlg == 1)) food.Add(m);
			}
			string err = god == null || god.ItemGodFlg != 1 ? "装备不存在" : food.Count == 0 || food.Count != d.ItemIdList.Count ? "请选择装备"
				: cfg("CGodProperty", eqGodId(god, god.Attribute.GodProperty.Level + 1)) == null ? "已达最高等级" : null;
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				int exp = 0;
				foreach (SturctItemInfo m in food)
				{
					if (m.ItemTempletId == 500071) { exp++; bagTakeTemplet(500071, 1, sync); continue; }
					// What the devour cell shows: the god experience of its levels below, its own, and 1.
					for (int l = 1; l < m.Attribute.GodProperty.Level; l++) exp += (int)cfg("CGodProperty", eqGodId(m, l))["godExp"];
					exp += m.Attribute.GodProperty.Exp + 1;
					bagTake(m, m.ItemStack, sync);
				}
				god.Attribute.GodProperty.Exp += exp;
				eqGodLevel(god, god.Attribute.GodProperty.Level);
				eqChanged(god, sync);
			}
			eqDone(s, sync, new MsgGodEatResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, EquipmentInfo = god });
		}

		/// <summary>220: one draw (LotteryType 0) or ten, for the melt value the role level's energy row asks; the tenth draw is from the special group.</summary>
		private static void energyLottery(Session s, MsgEnergyLotteryData d)
		{
			JsonData es = cfg("CEnergySystem", Account.role.Level);
			int cost = es == null ? 0 : (int)es[d.LotteryType == 0 ? "oneTimeEnergy" : "tenTimeEnergy"];
			string err = !owns(s, d.CharacterId) || es == null ? "无法抽取" : equipEnergy < cost ? "器魂值不足" : null;
			MsgEnergyLotteryResult r = new MsgEnergyLotteryResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty };
			MsgSysPackChangeResult sync = new MsgSysPackChangeResult { Result = "TRUE" };
			for (int k = 0; err == null && k < (d.LotteryType == 0 ? 1 : 10); k++)
			{
				int group = (int)es[k == 9 ? "specialDropGroup" : "normalDropGroup"], sum = 0;
				List<JsonData> rows = new List<JsonData>();
				foreach (KeyValuePair<string, JsonData> row in cfgTable("CLoot"))
					if ((int)row.Value["lootGroupId"] == group) { rows.Add(row.Value); sum += (int)row.Value["odds"]; }
				int x = s_eqRandom.Next(Math.Max(1, sum));
				JsonData loot = rows.Find(row => (x -= (int)row["odds"]) < 0);
				if (loot == null) continue;
				r.LootInfo.Add(new StructLootInfo { ItemId = (int)loot["itemId"], ItemCount = (int)loot["itemNum"], ItemQuality = (int)loot["itemQuality"], LootType = (int)loot["lootType"] });
				bagAdd((int)loot["itemId"], (int)loot["itemNum"], sync);
			}
			if (err == null) equipEnergy -= cost;
			eqDone(s, sync, r);
		}

		/// <summary>An item the role has, in the bag or worn.</summary>
		private static SturctItemInfo eqItem(int itemId)
		{
			SturctItemInfo it = bagItem(itemId);
			foreach (List<SturctItemInfo> l in Account.worn.Values) it = it ?? l.Find(i => i.ItemId == itemId);
			return it;
		}

		/// <summary>A field of the item's CEquipment row.</summary>
		private static int eqCfg(SturctItemInfo it, string field)
		{
			return (int)cfg("CEquipment", it.ItemTempletId)[field];
		}

		/// <summary>The CGodProperty id of a level at the item's slot; slots 7 and 9 read those of 6 and 8.</summary>
		private static int eqGodId(SturctItemInfo it, int level)
		{
			return 1000 + (it.Position == 7 || it.Position == 9 ? it.Position - 1 : it.Position) * 100 + level;
		}

		/// <summary>Raises the god level while the next level's row exists and the experience reaches this level's; from 1 it makes the item a god item.</summary>
		private static void eqGodLevel(SturctItemInfo it, int level)
		{
			StructGodProperty g = it.Attribute.GodProperty ?? (it.Attribute.GodProperty = new StructGodProperty());
			it.ItemGodFlg = 1;
			for (JsonData row = cfg("CGodProperty", eqGodId(it, level)); row != null; row = cfg("CGodProperty", eqGodId(it, ++level)))
			{
				if (level > g.Level) { g.Exp -= g.LevelUpExp; g.Level = level; }
				g.Type = (int)row["godType"];
				g.Value = (int)row["godValue"];
				g.LevelUpExp = (int)row["godExp"];
				if (g.Exp < g.LevelUpExp || cfg("CGodProperty", eqGodId(it, level + 1)) == null) break;
			}
		}

		/// <summary>The strengthen level the target keeps (the role window's rule) and its coins.</summary>
		private static int eqQhcc(SturctItemInfo from, SturctItemInfo to, out int coins)
		{
			int lf = eqCfg(from, "levelRequire"), lt = eqCfg(to, "levelRequire");
			coins = lf >= lt ? 0 : (int)(3000f * (float)Math.Pow(from.ItemStreng / 10f, 2) * (lt - lf) * 0.1f);
			int lv = lt == lf ? from.ItemStreng : lt > lf ? (int)Math.Ceiling(from.ItemStreng * (1f - (lt - lf) * 0.01f)) : Math.Min(from.ItemStreng, eqCfg(to, "strengthenlevelmax"));
			if (lv <= 0) coins = 0;
			return Math.Max(0, lv);
		}

		private static void eqMoveStreng(SturctItemInfo from, SturctItemInfo to, int lv, MsgSysPackChangeResult sync)
		{
			to.ItemStreng = lv;
			from.ItemStreng = 0;
			eqStrengthen(to);
			eqStrengthen(from);
			eqChanged(from, sync);
			eqChanged(to, sync);
		}

		private static void eqMoveGod(SturctItemInfo from, SturctItemInfo to, MsgSysPackChangeResult sync)
		{
			to.ItemGodFlg = 1;
			to.Attribute.GodProperty = from.Attribute.GodProperty;
			from.ItemGodFlg = 0;
			from.Attribute.GodProperty = new StructGodProperty();
			eqChanged(from, sync);
			eqChanged(to, sync);
		}

		/// <summary>Base attributes at the item's strengthen level: each level adds its CItemStrengthen percent of the template value, at least 1.</summary>
		private static void eqStrengthen(SturctItemInfo it)
		{
			foreach (StructAttribute a in it.Attribute.BaseAttribute)
			{
				a.MinValue = a.MinTempletValue;
				a.MaxValue = a.MaxTempletValue;
				for (int l = 1; l <= it.ItemStreng; l++)
				{
					JsonData row = cfg("CItemStrengthen", 10000000 + eqCfg(it, "levelRequire") * 1000 + l);
					int p = row == null ? 0 : (int)row["percent"];
					a.MinValue += Math.Max(1, a.MinTempletValue * p / 10000);
					a.MaxValue += Math.Max(1, a.MaxTempletValue * p / 10000);
				}
			}
		}

		private static void eqChanged(SturctItemInfo it, MsgSysPackChangeResult sync)
		{
			if (Account.bag.Contains(it) && !sync.ItemInfos.Contains(it) && !sync.NewItemInfos.Contains(it)) sync.ItemInfos.Add(it);
		}

		/// <summary>Pushes the bag's changes (138) and the role's coins, then replies.</summary>
		private static void eqDone(Session s, MsgSysPackChangeResult sync, object reply)
		{
			if (sync.ItemIds.Count + sync.ItemInfos.Count + sync.NewItemInfos.Count > 0) s.push(138, sync);
			syncRole(s, SocketCommands.ROLE_COIN);
			s.reply(reply);
		}
	}
}
