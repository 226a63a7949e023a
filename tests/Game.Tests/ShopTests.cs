/*
 * Drives the store, black market and lottery windows through a Session by clicking buttons and
 * waiting on dumped UI text, then checks prices, YuanBao balances, limits and refusals. OpenStore
 * enters with a chosen YuanBao balance and opens the store. Each test then follows a fixed order
 * of clicks, and each step waits for the text the previous click should produce. The expected
 * numbers follow from the starting balance: for example, 100 YuanBao minus a price of 10 leaves
 * 90.
 */
using Xunit;

namespace Game.Tests
{
	public class ShopTests
	{
		/// <summary>
		/// Waits for the pill's name inside the store so its list has loaded before a test reads or
		/// clicks its cells. yuanBao sets the starting balance, 100 unless given.
		/// </summary>
		private static Session OpenStore(int yuanBao = 100)
		{
			Session s = BagTests.Enter(yuanBao);
			s.Do("click MainView/city/bnShop");
			s.WaitFor("StoreWindow", "小还丹");
			return s;
		}

		[Fact]
		public void StoreListsBuysAndRefreshes()
		{
			using (Session s = OpenStore())
			{
				// BagTests.Cell finds the list cell that holds the given text. Its dump carries
				// the coloured name, the quality sprite, the price 10, the count 5 and the
				// discount mark.
				string pills = s.Dump(BagTests.Cell(s, "StoreWindow/ItemList", "小还丹"));
				Assert.Contains("name label=\"[00ff00]小还丹[-]\"", pills);
				Assert.Contains("spriteQuality sprite=\"quality2\"", pills);
				Assert.Contains("MoneyValue label=\"10\"", pills);
				Assert.Contains("Label label=\"5\"", pills);
				Assert.Contains("8折", pills);
				// The sword is priced in com_JinBi rather than YuanBao. The first refresh is free,
				// and no lottery ticket is offered yet.
				Assert.Contains("MoneyIcon sprite=\"com_JinBi\"", s.Dump(BagTests.Cell(s, "StoreWindow/ItemList", "青铜剑")));
				Assert.Contains("免费1次", s.Dump("StoreWindow/xiaohao1"));
				Assert.DoesNotContain("转盘券", s.Dump("StoreWindow"));

				string cell = BagTests.Cell(s, "StoreWindow/ItemList", "小还丹");
				s.Do("click " + cell + "/Buy");
				Assert.Contains("你确定要消耗10元宝，购买[00ff00]小还丹[-]?", s.WaitFor("ExpendGoldTipWindow", "txtContent"));
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "商品购买完成");
				// After the purchase the same cell is marked as bought, and the balance drops from
				// 100 to 90 by the price of 10.
				s.WaitFor(cell, "已购买");
				s.WaitFor("StoreWindow/txtTip", "元宝：90");
				// The free refresh restocks and, as the shop's first refresh, opens the lottery ticket.
				s.Do("click StoreWindow/Refresh");
				// Once the free refresh is used, the next one costs 20 with 3 left.
				s.WaitFor("StoreWindow/xiaohao1", "20元宝   剩余次数：3");
				s.WaitFor("StoreWindow", "[ff00ff]转盘券[-]");
				s.WaitFor(BagTests.Cell(s, "StoreWindow/ItemList", "小还丹"), "Label label=\"5\"");
				s.Do("click StoreWindow/Refresh");
				Assert.Contains("你确定要消耗[ff9812]20元宝[-]刷新商店吗?", s.WaitFor("ExpendGoldTipWindow", "刷新商店"));
				s.Do("click ExpendGoldTipWindow/bnOK");
				// Paying for the second refresh takes 20 from 90, leaving 70, and raises the next
				// cost to 30 with 2 left.
				s.WaitFor("StoreWindow/xiaohao1", "30元宝   剩余次数：2");
				s.WaitFor("MainView/topBar/txtYuanBao", "70");
				s.Do("click bottomBar/bnBag");
				s.WaitFor("BagUI", "小还丹");
				// The bag's pill cell must show x10.
				Assert.Contains("x10", s.Dump(BagTests.Cell(s, "BagUI/listItems", "小还丹")));
			}
		}

		[Fact]
		public void StoreRefusesWhatThePlayerCannotPay()
		{
			// With 15 YuanBao, the keys priced at 20 fail the store's own check on Buy.
			using (Session s = OpenStore(15))
			{
				string keys = BagTests.Cell(s, "StoreWindow/ItemList", "青铜钥匙");
				s.Do("click " + keys + "/Buy");
				s.WaitFor("TipLayer", "货币不足");
				// The tip's buy button leaves the price to the server.
				s.Do("click " + keys + "/ItemCell");
				Assert.Contains("MoneyValue label=\"20\"", s.WaitFor("ItemTipWindow", "青铜钥匙"));
				s.Do("click ItemTipWindow/Buy");
				s.WaitFor("MsgBoxUI", "你确定要消耗20元宝，购买[00ff00]青铜钥匙[-]?");
				s.Do("click MsgBoxUI/bnYes");
				// The server's refusal arrives as a red tip, and the keys' count stays at 2.
				s.WaitFor("TipLayer", "[FF2F2F]元宝不足[-]");
				Assert.Contains("Label label=\"2\"", s.Dump(keys));
				// The first refresh is free and only changes the shown cost to 20. The second
				// would take 20 from 15, so it is refused and the balance stays at 15.
				s.Do("click StoreWindow/Refresh");
				s.WaitFor("StoreWindow/xiaohao1", "20元宝");
				s.Do("click StoreWindow/Refresh");
				s.WaitFor("TipLayer", "元宝不足");
				Assert.Contains("元宝：15", s.Dump("StoreWindow/txtTip"));
			}
		}

		[Fact]
		public void BlackMarketSellsWithinStockDailyLimitAndMoney()
		{
			// Enters with the default balance, which the window shows as 100.
			using (Session s = BagTests.Enter())
			{
				s.Do("click MainView/topBar/bnBlackMarket");
				string d = s.WaitFor("BlackMarketWindow", "青铜剑");
				Assert.Contains("txtMyYuanbao label=\"我的元宝:100\"", d);
				Assert.Contains("黑市关闭时间:2037-12-31 23:59:59", d);
				string sword = s.Dump("BlackMarketWindow/listGoods/goods1");
				Assert.Contains("txtName label=\"[00ff00]青铜剑[-]\"", sword);
				Assert.Contains("txtLeft label=\"剩余:5\"", sword);
				Assert.Contains("txtMyLeft label=\"今日剩余:1次\"", sword);
				Assert.Contains("txtOff label=\"5折\"", sword);
				// The sword sells at 60, with 5 in stock and one purchase allowed today. The
				// second goods have no stock limit.
				Assert.Contains("txtCost label=\"60\"", sword);
				Assert.Contains("txtLeft label=\"无限次\"", s.Dump("BlackMarketWindow/listGoods/goods2"));

				s.Do("click BlackMarketWindow/listGoods/goods1/bnBuy");
				s.WaitFor("ExpendGoldTipWindow", "你确定要消耗[ff9812]60元宝[-]来购买[00ff00]青铜剑[-]吗？");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "获得[00ff00]青铜剑[-]x1");
				// One purchase cuts stock from 5 to 4, today's allowance from 1 to 0 and the
				// balance from 100 to 40. A second click is then refused by the daily limit.
				sword = s.WaitFor("BlackMarketWindow/listGoods/goods1", "今日剩余:0次");
				Assert.Contains("剩余:4", sword);
				s.WaitFor("BlackMarketWindow/txtMyYuanbao", "我的元宝:40");
				s.Do("click BlackMarketWindow/listGoods/goods1/bnBuy");
				s.WaitFor("TipLayer", "今日购买次数已用完");

				// The chest bundle of 3 costs 30, leaving 10, so buying it again fails for lack of
				// money.
				s.Do("click BlackMarketWindow/listGoods/goods2/bnBuy");
				s.WaitFor("ExpendGoldTipWindow", "30元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "获得[0000ff]青铜宝箱[-]x3");
				s.WaitFor("BlackMarketWindow/txtMyYuanbao", "我的元宝:10");
				s.Do("click BlackMarketWindow/listGoods/goods2/bnBuy");
				s.WaitFor("TipLayer", "元宝不足");
			}
		}

		[Fact]
		public void LotteryDrawsFreeFirstThenNeedsTickets()
		{
			using (Session s = BagTests.Enter())
			{
				// The dump line "bnLotteryDraw\n" has no "(inactive)" mark, so this waits until
				// the button is shown before clicking it.
				s.WaitFor("MainView/topBar/bnLotteryDraw", "bnLotteryDraw\n");
				s.Do("click MainView/topBar/bnLotteryDraw");
				string d = s.WaitFor("LotteryDrawWindow", "icon_sword_01");
				Assert.Contains("txtLeftTimes label=\"剩余[ff00ff]转盘券[-]数量:2\"", d);
				Assert.Contains("免费1次", s.Dump("LotteryDrawWindow/bnStart1"));
				Assert.Contains("txtNum label=\"x3\"", s.Dump("LotteryDrawWindow/listRewards/item2"));

				s.Do("click LotteryDrawWindow/bnStart1");
				s.WaitFor("LotteryDrawWindow/bnStart1", "转一次");
				d = s.WaitFor("LotteryDrawWindow/resultView", "txtMax label=\"x");
				// The result names the prize with a six-digit colour tag and a count of x1 or x3.
				Assert.Matches("txtDesc label=\"\\[[0-9a-f]{6}\\].+\\[-\\]\"", d);
				Assert.Matches("txtMax label=\"x[13]\"", d);
				s.Do("click LotteryDrawWindow/resultView/bnOK");
				// After the free draw, bnStart10 is refused for lack of tickets even though two
				// are shown.
				s.Do("click LotteryDrawWindow/bnStart10");
				s.WaitFor("TipLayer", "转盘券不足");
			}
		}
	}
}
