/*
 * Tests the bag screen: seeding its contents, listing items by tab, opening chests, selling and
 * buying more space. Seed rewrites the account's bag array with five fixed entries plus optional
 * extra JSON, Enter starts a session and waits for the main view, and OpenBag builds on Enter.
 * Cell turns a list dump into the path of the child that shows some text, so tests can click cells
 * without knowing their order; ActivityTests uses it too.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class BagTests
	{
		/// <summary>An account with its role, this bag (a white armour, 5 pills, 2 chests, a key, 2 lottery tickets, then more) and this much yuan bao.</summary>
		internal static Action<Session> Seed(int yuanBao = 100, string more = "")
		{
			return s =>
			{
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p);
				// i is where the bag array begins and j the first newline-and-tab "]" after it,
				// its closing line; all the text between is replaced, so the account's own bag
				// entries are dropped.
				int i = a.IndexOf("\"bag\": ["), j = a.IndexOf("\n\t]", i);
				// The entries are item ids 501 to 505; more follows the last one with no
				// separator, so it must begin with its own comma, as
				// SellingFromTheTipAndFastSellPaysCoins passes it.
				a = a.Substring(0, i) + "\"bag\": [\n{ \"ItemId\": 501, \"ItemTempletId\": 510002, \"ItemStack\": 1, \"ItemQulity\": 1 },"
					+ "{ \"ItemId\": 502, \"ItemTempletId\": 520001, \"ItemStack\": 5, \"ItemQulity\": 2 },{ \"ItemId\": 503, \"ItemTempletId\": 520002, \"ItemStack\": 2, \"ItemQulity\": 3 },"
					+ "{ \"ItemId\": 504, \"ItemTempletId\": 520003, \"ItemStack\": 1, \"ItemQulity\": 2 },{ \"ItemId\": 505, \"ItemTempletId\": 699999, \"ItemStack\": 2, \"ItemQulity\": 4 }" + more + a.Substring(j);
				a = Regex.Replace(a.Replace("\"NickName\": \"\"", "\"NickName\": \"测试\""), "\"YuanBao\": \\d+", "\"YuanBao\": " + yuanBao);
				File.WriteAllText(p, a);
			};
		}

		/// <summary>The path of the list's cell whose dump shows text.</summary>
		internal static string Cell(Session s, string list, string text)
		{
			string cell = null;
			foreach (string line in s.Dump(list).Split('\n'))
			{
				// A line with exactly two leading spaces is a direct child of the list, and its
				// first word names the cell; deeper lines belong to that cell, and lines before
				// the first cell are skipped. For a dump "listItems", "  item(Clone)3", "
				// txtName label=\"X\"" and text X, the result is list + "/item(Clone)3".
				if (Regex.IsMatch(line, "^  \\S")) cell = line.Trim().Split(' ')[0];
				if (cell != null && line.Contains(text)) return list + "/" + cell;
			}
			throw new InvalidOperationException("no cell with " + text + " in " + list);
		}

		/// <summary>The main view started (its start asks for the black market, whose button then shows).</summary>
		internal static Session Enter(int yuanBao = 100, string more = "")
		{
			Session s = Session.Start(Seed(yuanBao, more));
			s.EnterGame();
			// Waits for the button's line to end right after its name, meaning it is active.
			s.WaitFor("MainView/topBar/bnBlackMarket", "bnBlackMarket\n");
			return s;
		}

		private static Session OpenBag(int yuanBao = 100, string more = "")
		{
			Session s = Enter(yuanBao, more);
			s.Do("click bottomBar/bnBag");
			// Ready once the bag shows a seeded item.
			s.WaitFor("BagUI", "小还丹");
			return s;
		}

		[Fact]
		public void BagListsItemsByTabWithSize()
		{
			using (Session s = OpenBag())
			{
				string d = s.Dump("BagUI");
				// The bag reads 1 of 50 slots used.
				Assert.Contains("txtSize label=\"1/50\"", d);
				string pills = s.Dump(Cell(s, "BagUI/listItems", "小还丹"));
				Assert.Contains("spriteQuality sprite=\"quality2\"", pills);
				Assert.Contains("txtNum label=\"x5\"", pills);
				Assert.Contains("spriteQuality sprite=\"quality4\"", s.Dump(Cell(s, "BagUI/listItems", "转盘券")));
				Assert.DoesNotContain("LV 1", d);
				s.Do("toggle BagUI/tabEquip");
				d = s.WaitFor("BagUI/listItems", "LV 1");
				Assert.Contains("spriteIcon sprite=\"icon_armor_01\"", d);
				Assert.Contains("spriteQuality sprite=\"quality1\"", d);
				Assert.DoesNotContain("小还丹", d);
			}
		}

		[Fact]
		public void UsingAChestTakesItsKeyAndGivesItsDrops()
		{
			using (Session s = OpenBag())
			{
				s.Do("click " + Cell(s, "BagUI/listItems", "青铜宝箱"));
				string d = s.WaitFor("UseItemInfoWindow", "mName");
				Assert.Contains("mName label=\"[0000ff]青铜宝箱[-]\"", d);
				Assert.Contains("mLevel label=\"x2\"", d);
				// Two chests and one key are held; using a chest takes one of each and adds 2
				// pills to the 5, giving x7.
				Assert.Contains("txtItemCount label=\"1\"", d);
				s.Do("click UseItemInfoWindow/bnUse");
				s.WaitFor("TipLayer", "获得[00ff00]小还丹[-]x2");
				s.WaitFor("TipLayer", "获得500银币");
				s.WaitFor("BagUI/listItems", "x7");
				Assert.Contains("x7", s.Dump(Cell(s, "BagUI/listItems", "小还丹")));
				Assert.Contains("x1", s.Dump(Cell(s, "BagUI/listItems", "青铜宝箱")));
				Assert.DoesNotContain("青铜钥匙", s.Dump("BagUI/listItems"));
				// No key left: nothing to open.
				s.Do("click " + Cell(s, "BagUI/listItems", "青铜宝箱"));
				Assert.Contains("txtItemCount label=\"0\"", s.WaitFor("UseItemInfoWindow", "x1"));
				s.Do("click UseItemInfoWindow/bnUse");
				s.WaitFor("TipLayer", "没有足够的消耗");
			}
		}

		[Fact]
		public void SellingFromTheTipAndFastSellPaysCoins()
		{
			// The extra entry is a quality 3 item of template 310001, which fast sell later pays
			// 150 for.
			using (Session s = OpenBag(100, ",{ \"ItemId\": 7001, \"ItemTempletId\": 310001, \"ItemStack\": 1, \"ItemQulity\": 3 }"))
			{
				s.Do("click " + Cell(s, "BagUI/listItems", "小还丹"));
				s.WaitFor("ItemTipWindow", "SellGetMoney label=\"150\"");
				s.Do("click ItemTipWindow/sellBlock/bnSub");
				// Five pills sell for 150, 30 each; lowering the count to four gives 120, and one
				// pill stays.
				Assert.Contains("SellGetMoney label=\"120\"", s.Dump("ItemTipWindow"));
				s.Do("click ItemTipWindow/bnSell");
				s.WaitFor("TipLayer", "物品出售，获得银币:120");
				s.WaitFor(Cell(s, "BagUI/listItems", "小还丹"), "x1");
				s.Do("click BagUI/bnFastSell");
				s.WaitFor("BagFastSellUI", "白色装备:1");
				// The first fast sell pays 50 for the white armour; the second finds nothing of
				// its kind.
				s.Do("click BagFastSellUI/bnSell1");
				s.WaitFor("TipLayer", "物品出售，获得银币:50");
				s.WaitFor("BagFastSellUI", "白色装备:0");
				s.Do("click BagFastSellUI/bnSell2");
				s.WaitFor("TipLayer", "无装备可出售");
				s.Do("click BagFastSellUI/bnSell3");
				s.WaitFor("TipLayer", "物品出售，获得银币:150");
				s.WaitFor("BagFastSellUI", "蓝色装备:0");
			}
		}

		[Fact]
		public void ExtendingTheBagCostsMoreEachTimeUntilUnpaid()
		{
			using (Session s = OpenBag())
			{
				s.Do("click BagUI/bnExtBag");
				string d = s.WaitFor("ExtBagUI", "txtCost");
				Assert.Contains("txtCrtSize label=\"50\"", d);
				Assert.Contains("txtNextSize label=\"60\"", d);
				Assert.Contains("txtCost label=\"20\"", d);
				s.Do("click ExtBagUI/bnExt");
				Assert.Contains("花费[e5761c]20[-]元宝来扩充[e5761c]10[-]个背包格子", s.WaitFor("ExpendGoldTipWindow", "txtContent"));
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "背包扩展完成");
				// Each ten slots cost 20 more than the last: 20, then 40, then 60, taking 100 yuan
				// bao to 80 and then to 40.
				s.WaitFor("ExtBagUI", "txtCost label=\"40\"");
				Assert.Contains("txtSize label=\"1/60\"", s.Dump("BagUI"));
				s.WaitFor("MainView/topBar/txtYuanBao", "80");
				s.Do("click ExtBagUI/bnExt");
				s.WaitFor("ExpendGoldTipWindow", "花费[e5761c]40[-]元宝");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("ExtBagUI", "txtCost label=\"60\"");
				s.WaitFor("MainView/topBar/txtYuanBao", "40");
				// 60 yuan bao for the next ten, 40 left.
				s.Do("click ExtBagUI/bnExt");
				s.WaitFor("TipLayer", "元宝不足");
				// The refused third purchase leaves the size at 70.
				Assert.Contains("txtCrtSize label=\"70\"", s.Dump("ExtBagUI"));
			}
		}

		[Fact]
		public void ItemTipShowsNameQualityCountAndWhetherItSells()
		{
			using (Session s = OpenBag())
			{
				s.Do("click " + Cell(s, "BagUI/listItems", "小还丹"));
				string d = s.WaitFor("ItemTipWindow", "mName");
				Assert.Contains("mName label=\"[00ff00]小还丹[-]\"", d);
				Assert.Contains("mLevel label=\"x5\"", d);
				Assert.Contains("mDes label=\"炼丹所用的丹药，可出售换取银币\"", d);
				Assert.Contains("spriteQuality sprite=\"quality2\"", d);
				Assert.Contains("txtValue label=\"5\"", d);
				Assert.Contains("cannotSellFlag (inactive)", d);
				s.Do("click " + Cell(s, "BagUI/listItems", "转盘券"));
				d = s.WaitFor("ItemTipWindow", "转盘券");
				Assert.Contains("mName label=\"[ff00ff]转盘券[-]\"", d);
				Assert.Contains("mLevel label=\"x2\"", d);
				// The ticket has no sell block and shows its cannot-sell flag, unlike the pill
				// above.
				Assert.Contains("sellBlock (inactive)", d);
				Assert.DoesNotContain("cannotSellFlag (inactive)", d);
			}
		}
	}
}
