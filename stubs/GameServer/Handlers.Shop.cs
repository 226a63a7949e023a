// Stand-in for the game's servers (not rebuilt): the shops (their goods are the CSellItem rows whose
// groupId is the shop), the black market and the lottery wheel. Own data: data/shop.json (each shop's
// refreshes and sold goods, the black market's goods, the wheel's prizes); config rows: data/tables.shop.json.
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
		/// <summary>A shop's day: free refreshes left, paid refreshes, all refreshes, and the goods sold (id → count).</summary>
		private class ShopState
		{
			public int free, refreshCounts, refreshes;
			public Dictionary<string, int> bought = new Dictionary<string, int>();
		}

		private const int LOTTERY_TICKET = 699999;
		private static Dictionary<string, ShopState> s_shops;
		private static List<StructBlackMarketGoodsInfo> s_market;
		private static List<StructLotteryRewardItem> s_prizes;
		private static int s_lotteryFree;
		private static readonly Random s_rand = new Random();

		static partial void onShop()
		{
			JsonData d = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Account.dataDir, "shop.json")));
			s_shops = JsonMapper.ToObject<Dictionary<string, ShopState>>(d["shops"].ToJson());
			s_market = JsonMapper.ToObject<List<StructBlackMarketGoodsInfo>>(d["blackMarket"].ToJson());
			s_prizes = JsonMapper.ToObject<List<StructLotteryRewardItem>>(d["lottery"]["rewards"].ToJson());
			s_lotteryFree = (int)d["lottery"]["freeTimes"];
			on<MsgGetShopData>(SocketCommands.Get_SHOP_DATA, getShop);
			on<MsgShopBuyData>(SocketCommands.Get_SHOP_BUY_DATA, buyShop);
			on<MsgShopRefreshData>(SocketCommands.GET_SHOP_REFRESH_DATA, refreshShop);
			on<MsgBlackMarketInitData>(11011, blackMarket);
			on<MsgBuyBlackMarketGoodsData>(11012, buyBlackMarket);
			on<MsgLotteryDrawInitData>(11001, lotteryInfo);
			on<MsgLotteryDrawData>(11002, lotteryDraw);
		}

		private static ShopState shopState(int shopId)
		{
			ShopState st;
			if (!s_shops.TryGetValue(shopId + string.Empty, out st)) s_shops[shopId + string.Empty] = st = new ShopState();
			return st;
		}

		/// <summary>The shop's goods: its CSellItem rows that its refreshes so far have opened.</summary>
		private static List<StructShopItemInfo> shopGoods(int shopId)
		{
			ShopState st = shopState(shopId);
			List<StructShopItemInfo> l = new List<StructShopItemInfo>();
			JsonData rows = cfgTable("CSellItem");
			if (rows != null) foreach (KeyValuePair<string, JsonData> kv in rows)
			{
				JsonData c = kv.Value;
				if ((int)c["groupId"] != shopId || (int)c["needRefreshCounts"] > st.refreshes) continue;
				int sold;
				st.bought.TryGetValue(kv.Key, out sold);
				StructShopItemInfo g = new StructShopItemInfo { Id = (int)c["id"], MoneyType = (int)c["moneyType"], Price = (int)c["price"], ItemTempletId = (int)c["itemTempletId"], ItemQuailty = (int)c["itemQuailty"],
					ItemType = (int)c["itemType"], Level = (int)c["itemLevel"], Counts = (int)c["count"], RemainCounts = (int)c["count"] - sold, Rebate = (int)c["rebate"] };
				// Equipment is sold as the item itself, at the row's quality: what the forge shows and the buyer gets.
				if (g.ItemType == 1) { g.IsInstance = 1; g.ItemInfo = bagNewItem(g.ItemTempletId, 1); g.ItemInfo.ItemQulity = g.ItemQuailty; }
				l.Add(g);
			}
			return l;
		}

		/// <summary>Paid refreshes left today: the VIP level's goldShopRefresh less those made.</summary>
		private static int shopRefreshesLeft(ShopState st)
		{
			return (int)cfg("Cvip", Account.role.VipLevel)["goldShopRefresh"] - st.refreshCounts;
		}

		/// <summary>Money types as the client numbers them: 0 yuan bao, 1 coins, 2 arena points, 3 melt value, 5 soul jade.</summary>
		private static int money(int type, int add = 0)
		{
			StructCharacterBase r = Account.role;
			switch (type)
			{
				case 0: return r.YuanBao += add;
				case 1: return r.Coin += add;
				case 2: return r.AthleticPoint += add;
				case 3: return equipEnergy += add;
				case 5: return r.PetSoul += add;
			}
			return 0;
		}

		private static string moneyErr(int type, int price)
		{
			return money(type) >= price ? null : type == 0 ? "元宝不足" : type == 1 ? "银币不足" : type == 2 ? "竞技点不足" : type == 3 ? "熔铸值不足" : type == 5 ? "魂玉不足" : "货币不足";
		}

		private static void syncMoney(Session s)
		{
			syncRole(s, SocketCommands.ROLE_GOLD, SocketCommands.ROLE_COIN, SocketCommands.SYNC_ARENA_POINT, SocketCommands.ROLE_PETSOUL);
		}

		private static void getShop(Session s, MsgGetShopData d)
		{
			ShopState st = shopState(d.ShopId);
			MsgGetShopResult r = new MsgGetShopResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", ShopId = d.ShopId, ShopItems = new StructShopInfo() };
			if (owns(s, d.CharacterId))
			{
				r.ShopItems.ShopItems.AddRange(shopGoods(d.ShopId));
				r.RefreshCounts = st.refreshCounts;
				r.CanUseFreeRefesh = st.free;
				r.CanUseRefesh = shopRefreshesLeft(st);
			}
			s.reply(r);
		}

		/// <summary>Buys what is left of the goods at their price; equipment needs room in the bag.</summary>
		private static void buyShop(Session s, MsgShopBuyData d)
		{
			StructShopItemInfo g = shopGoods(d.ShopId).Find(x => x.Id == d.ShopItemId);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : g == null ? "商品不存在" : g.RemainCounts <= 0 ? "商品已售完"
				: g.ItemType == 1 && bagEquips() + g.RemainCounts > Account.packSize ? "背包空间不足" : moneyErr(g.MoneyType, g.Price);
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				money(g.MoneyType, -g.Price);
				shopState(d.ShopId).bought[g.Id + string.Empty] = g.Counts;
				if (g.ItemInfo == null) bagAdd(g.ItemTempletId, g.RemainCounts, ch);
				else for (int k = 0; k < g.RemainCounts; k++) bagPut(k == 0 ? g.ItemInfo : (SturctItemInfo)s_eqModel.DeepClone(g.ItemInfo), ch);
			}
			s.reply(new MsgShopBuyResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, ShopId = d.ShopId, ShopItemId = d.ShopItemId });
			if (err != null) return;
			s.push(138, ch);
			syncMoney(s);
			// The client's melt value changes only by this command's answer (asked as the cast window opens): the spent value comes as one.
			if (g.MoneyType == 3) s.push(SocketCommands.GET_RONGLIAN_VALUE, new MsgGetRoleEnergyResult { Result = "TRUE", Energy = equipEnergy });
		}

		/// <summary>Restocks the shop: free while free refreshes last, then at the cost CSystemExpend (29 + shop) gives the next one.</summary>
		private static void refreshShop(Session s, MsgShopRefreshData d)
		{
			ShopState st = shopState(d.ShopId);
			JsonData e = cfg("CSystemExpend", 29 + d.ShopId);
			int next = st.refreshCounts + 1, start = e == null ? 0 : (int)e["expendAddStartTimes"], step = e == null ? 0 : (int)e["expendAddBaseTime"];
			int type = e == null ? 0 : (int)e["expendType1"], cost = e == null ? 0 : (int)e["expendValue1"] + (next > start && start > 0 && step > 0 ? (next - start) / step * (int)e["expendAddBase1"] : 0);
			bool free = st.free > 0;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : free ? null : e == null ? "商店不能刷新" : shopRefreshesLeft(st) <= 0 ? "今日刷新次数已经用完" : moneyErr(type, cost);
			if (err == null)
			{
				if (free) st.free--;
				else
				{
					money(type, -cost);
					st.refreshCounts++;
				}
				st.refreshes++;
				st.bought.Clear();
			}
			s.reply(new MsgShopRefreshResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, ShopId = d.ShopId, FreeRefreshTimes = st.free, RefreshCounts = st.refreshCounts, CanUseRefesh = shopRefreshesLeft(st) });
			if (err == null && !free) syncMoney(s);
		}

		private static void blackMarket(Session s, MsgBlackMarketInitData d)
		{
			MsgBlackMarketInitResult r = new MsgBlackMarketInitResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", ResultMsg = owns(s, d.CharacterId) ? string.Empty : "角色未登录" };
			if (owns(s, d.CharacterId)) r.Goods.AddRange(s_market);
			s.reply(r);
		}

		/// <summary>One lot for its yuan bao price, while the market's stock and the role's daily buys last (-1: no limit).</summary>
		private static void buyBlackMarket(Session s, MsgBuyBlackMarketGoodsData d)
		{
			StructBlackMarketGoodsInfo g = s_market.Find(x => x.Id == d.Id && x.ItemId == d.ItemId);
			string err = !owns(s, d.CharacterId) ? "角色未登录" : g == null ? "商品不存在" : g.TotalLeftTimes == 0 ? "剩余商品数量不足"
				: g.MyLeftTimes == 0 ? "今日购买次数已用完" : moneyErr(0, g.Price);
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				money(0, -g.Price);
				if (g.TotalLeftTimes > 0) g.TotalLeftTimes--;
				if (g.MyLeftTimes > 0) g.MyLeftTimes--;
				bagAdd(g.ItemId, g.Counts, ch);
			}
			s.reply(new MsgBuyBlackMarketGoodsResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, Id = d.Id });
			if (err != null) return;
			s.push(138, ch);
			syncRole(s, SocketCommands.ROLE_GOLD);
		}

		private static void lotteryInfo(Session s, MsgLotteryDrawInitData d)
		{
			MsgLotteryDrawInitResult r = new MsgLotteryDrawInitResult { Result = owns(s, d.CharacterId) ? "TRUE" : "FALSE", ResultMsg = owns(s, d.CharacterId) ? string.Empty : "角色未登录", freeTimes = s_lotteryFree };
			if (owns(s, d.CharacterId)) r.Rewards.AddRange(s_prizes);
			s.reply(r);
		}

		/// <summary>Type 0 draws once (free while free draws last, else a ticket), type 1 ten times for ten tickets; prizes go to the bag.</summary>
		private static void lotteryDraw(Session s, MsgLotteryDrawData d)
		{
			int times = d.LotteryType == 1 ? 10 : 1;
			bool free = times == 1 && s_lotteryFree > 0;
			string err = !owns(s, d.CharacterId) ? "角色未登录" : !free && bagCount(LOTTERY_TICKET) < times ? cfg("CEquipment", LOTTERY_TICKET)["name"] + "不足" : null;
			MsgLotteryDrawResult r = new MsgLotteryDrawResult { Result = err == null ? "TRUE" : "FALSE", ResultMsg = err ?? string.Empty, LotteryType = d.LotteryType };
			MsgSysPackChangeResult ch = new MsgSysPackChangeResult { Result = "TRUE" };
			if (err == null)
			{
				if (free) s_lotteryFree--;
				else bagTakeTemplet(LOTTERY_TICKET, times, ch);
				for (int i = 0; i < times; i++)
				{
					StructLotteryRewardItem p = s_prizes[s_rand.Next(s_prizes.Count)];
					r.Rewards.Add(p.Id);
					bagAdd(p.ItemId, p.Counts, ch);
				}
			}
			r.freeTimes = s_lotteryFree;
			s.reply(r);
			if (err == null) s.push(138, ch);
		}
	}
}
