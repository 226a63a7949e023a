// Stand-in for the game's servers (not rebuilt): the bag — opening chests, selling, extending — and the
// bag changes (138) that it and other areas' rewards and purchases push. Config rows: data/tables.bag.json.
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
		/// <summary>The config tables as the client gets them (data/tables*.json joined row by row).</summary>
		private static JsonData s_bagTables;
		private const int BAG_COIN = 900026;

		static partial void onBag()
		{
			on<MsgUseItemData>(SocketCommands.USE_ITEM, useItem);
			on<MsgSellItemData>(SocketCommands.SELL_ITEM, sellItem);
			on<MsgExtendPackageData>(504, extendBag);
		}

		/// <summary>USE_ITEM of an equipment item wears it: the role area's part.</summary>
		static partial void wearEquip(Session s, MsgUseItemData d);

		/// <summary>A config table's rows, or null.</summary>
		private static JsonData cfgTable(string table)
		{
			if (s_bagTables == null)
			{
				s_bagTables = new JsonData();
				s_bagTables.SetJsonType(JsonType.Object);
				foreach (string f in Directory.GetFiles(Account.dataDir, "tables*.json"))
					foreach (KeyValuePair<string, JsonData> t in JsonMapper.ToObject(File.ReadAllText(f)))
					{
						if (!s_bagTables.ContainsKey(t.Key)) s_bagTables[t.Key] = new JsonData();
						foreach (KeyValuePair<string, JsonData> row in t.Value) s_bagTables[t.Key][row.Key] = row.Value;
					}
			}
			return s_bagTables.ContainsKey(table) ? s_bagTables[table] : null;
		}

		/// <summary>A config row, or null.</summary>
		private static JsonData cfg(string table, int id)
		{
			JsonData t = cfgTable(table);
			return t != null && t.ContainsKey(id + string.Empty) ? t[id + string.Empty] : null;
		}

		private static SturctItemInfo bagItem(int itemId)
		{
			return Account.bag.Find(it => it.ItemId == itemId);
		}

		public static int bagCount(int templetId)
		{
			int n = 0;
			foreach (SturctItemInfo it in Account.bag) if (it.ItemTempletId == templetId) n += it.ItemStack;
			return n;
		}

		/// <summary>Pieces of equipment (template type 1): only they take bag room.</summary>
		public static int bagEquips()
		{
			return Account.bag.FindAll(it => cfg("CEquipment", it.ItemTempletId) != null && (int)cfg("CEquipment", it.ItemTempletId)["type"] == 1).Count;
		}

		/// <summary>Adds n of a template: items onto stacks of it up to maxstack, equipment a piece each.</summary>
		public static void bagAdd(int templetId, int n, MsgSysPackChangeResult ch)
		{
			JsonData c = cfg("CEquipment", templetId);
			int max = (int)c["type"] == 1 ? 1 : Math.Max(1, (int)c["maxstack"]);
			foreach (SturctItemInfo it in Account.bag)
			{
				if (n <= 0 || it.ItemTempletId != templetId || it.ItemStack >= max) continue;
				int k = Math.Min(n, max - it.ItemStack);
				it.ItemStack += k;
				n -= k;
				if (!ch.NewItemInfos.Contains(it) && !ch.ItemInfos.Contains(it)) ch.ItemInfos.Add(it);
			}
			for (; n > 0; n -= max) bagPut(bagNewItem(templetId, Math.Min(n, max)), ch);
		}

		/// <summary>Template fields of the base attributes by StructAttribute.Type (1 Hp ... 12 FightSpeed); "Max" ones are ranges.</summary>
		private static readonly string[] s_bagAttrFields = { null, "baseHpAdditional", "baseMpAdditional", "basePhysicalAttack", "basePhysicalDefense", "baseMagicAttack",
			"baseMagicDefense", "baseScAttack", "baseHitAdditional", "baseDodgeAdditional", "baseCritAdditional", "baseBlockAdditional", "baseFightSpeed" };

		/// <summary>A new entry of n of a template at its base quality; equipment gets its template's base attributes.</summary>
		public static SturctItemInfo bagNewItem(int templetId, int n)
		{
			JsonData c = cfg("CEquipment", templetId);
			SturctItemInfo item = new SturctItemInfo { ItemTempletId = templetId, ItemStack = n, ItemQulity = (int)c["baseQuality"], Attribute = new StructEquipAttribute() };
			for (int t = 1; (int)c["type"] == 1 && t < s_bagAttrFields.Length; t++)
			{
				int min = (int)c[s_bagAttrFields[t]], max = c.ContainsKey(s_bagAttrFields[t] + "Max") ? (int)c[s_bagAttrFields[t] + "Max"] : min;
				if (Math.Max(min, max) > 0) item.Attribute.BaseAttribute.Add(new StructAttribute { Type = t, MinValue = min, MaxValue = max, MinTempletValue = min, MaxTempletValue = max });
			}
			return item;
		}

		/// <summary>Puts a new entry into the bag under an id that no item in the bag or worn has.</summary>
		public static void bagPut(SturctItemInfo item, MsgSysPackChangeResult ch)
		{
			item.ItemId = 1;
			foreach (SturctItemInfo it in Account.bag) item.ItemId = Math.Max(item.ItemId, it.ItemId + 1);
			foreach (List<SturctItemInfo> l in Account.worn.Values) foreach (SturctItemInfo it in l) item.ItemId = Math.Max(item.ItemId, it.ItemId + 1);
			Account.bag.Add(item);
			ch.NewItemInfos.Add(item);
		}

		/// <summary>Takes n from one bag entry; an emptied entry leaves the bag.</summary>
		public static void bagTake(SturctItemInfo it, int n, MsgSysPackChangeResult ch)
		{
			it.ItemStack -= n;
			if (it.ItemStack > 0)
			{
				if (!ch.ItemInfos.Contains(it)) ch.ItemInfos.Add(it);
				return;
			}
			Account.bag.Remove(it);
			ch.ItemInfos.Remove(it);
			ch.ItemIds.Add(it.ItemId);
		}

		/// <summary>Takes n of a template, stack after stack (the caller has checked bagCount).</summary>
		public static void bagTakeTemplet(int templetId, int n, MsgSysPackChangeResult ch)
		{
			foreach (SturctItemInfo it in Account.bag.FindAll(x => x.ItemTempletId == templetId))
			{
				int k = Math.Min(n, it.ItemStack);
				if (k > 0) bagTake(it, k, ch);
				n -= k;
			}
		}

		/// <summary>A chest (CChest): takes the chests and as many keys, gives each drop times the count.</summary>
		private static void useItem(Session s, MsgUseItemData d)
		{
			SturctItemInfo it = bagItem(d.ItemId);
			if (it != null && cfg("CEquipment", it.ItemTempletId) != null && (int)cfg("CEquipment", it.ItemTempletId)["type"] == 1)
			{
				wearEquip(s, d);
				return;
			}
			JsonData chest = it == null ? null : cfg("CChest", it.ItemTempletId);
			int keyId = chest == null ? 0 : (int)chest["keysId"];
			string err = !owns(s, d.CharacterId) ? "角色未登录" : it == null || d.ItemCount <= 0 || d.ItemCount > it.ItemStack ? "物品数量不足"
				: chest == null ? "该物品不能使用" : keyId > 0 && bagCount(keyId) < d.ItemCount ? "钥匙不足" : null;
			MsgUseItemResult r = new MsgUseItemResult { Result = err == null ? "TRUE" : "FALSE", ResultInfo = err ?? string.Empty, ItemType = 2 };
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				bagTake(it, d.ItemCount, ch);
				if (keyId > 0) bagTakeTemplet(keyId, d.ItemCount, ch);
				for (int i = 1; i <= 3; i++)
				{
					int id = (int)chest["droupId" + i], n = (int)chest["droupNum" + i] * d.ItemCount;
					if (id == BAG_COIN) Account.role.Coin += n;
					else if (id > 0) bagAdd(id, n, ch);
					if (id > 0) r.LootInfo.Add(id == BAG_COIN ? new StructLootInfo { Coin = n } : new StructLootInfo { ItemId = id, ItemCount = n, ItemQuality = (int)cfg("CEquipment", id)["baseQuality"] });
				}
			}
			s.reply(r);
			if (err != null) return;
			s.push(138, ch);
			syncRole(s, SocketCommands.ROLE_COIN);
		}

		/// <summary>Each entry sells at its template's buyingRateCoin a piece; one that can't be sold refuses all.</summary>
		private static void sellItem(Session s, MsgSellItemData d)
		{
			bool ok = owns(s, d.CharacterId) && d.SellItems.Count > 0;
			int coin = 0;
			foreach (StructSellItem si in d.SellItems)
			{
				SturctItemInfo it = bagItem(si.ItemId);
				int price = it == null ? 0 : (int)cfg("CEquipment", it.ItemTempletId)["buyingRateCoin"];
				ok &= it != null && si.ItemCount > 0 && si.ItemCount <= it.ItemStack && price > 0;
				coin += price * si.ItemCount;
			}
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if (ok)
			{
				foreach (StructSellItem si in d.SellItems) bagTake(bagItem(si.ItemId), si.ItemCount, ch);
				Account.role.Coin += coin;
			}
			s.reply(new MsgSellItemResult { Result = ok ? "TRUE" : "FALSE", Coin = ok ? coin : 0 });
			if (!ok) return;
			s.push(138, ch);
			syncRole(s, SocketCommands.ROLE_COIN);
		}

		/// <summary>Ten more places, up to 200, for 20 yuan bao a block of ten already owned past the first four.</summary>
		private static void extendBag(Session s, MsgExtendPackageData d)
		{
			int cost = 20 * (Account.packSize / 10 - 4);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : Account.packSize >= 200 ? "已经到达最大数量" : Account.role.YuanBao < cost ? "元宝不足" : null;
			if (err == null)
			{
				Account.role.YuanBao -= cost;
				Account.packSize = Math.Min(200, Account.packSize + 10);
			}
			s.reply(new MsgExtendPackageResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, PackageCount = Account.packSize });
			if (err == null) syncRole(s, SocketCommands.ROLE_GOLD);
		}
	}
}
