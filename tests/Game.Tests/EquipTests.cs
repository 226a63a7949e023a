/*
 * Drives the game client through a Session to check the equipment features: strengthening, auto
 * strengthening, casting, blessing, refining, god inherit, switching worn gear, god devour,
 * strengthen transfer, the melt-value lottery and the forge. Seed and SeedWorn return actions that
 * rewrite the session's account.json and equip.json. Open walks from entering the game to one bag
 * item's info window and presses a button until a popup shows. Cell turns an indented UI dump into
 * the path of the list cell holding some text, and Open, Select and the tests all use it. The
 * tests then assert on dumped labels and on coins read with Coin before and after each action.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class EquipTests
	{
		/// <summary>
		/// The account with its role at level 21 (strengthen and bless open), these coins and melt value, and a bag of
		/// a bronze sword (LV10, blue, life 40/80 and crit 5/10 added), an iron blade (purple, +3), two god swords
		/// (god level 1), 20 strengthen stones, 3 spirit stones, 3 refine stones and 2 god jewels (500071), then more.
		/// </summary>
		private static Action<Session> Seed(int coin = 5000, int energy = 500, int stones = 20, string more = "")
		{
			// Shared base attribute, type 3 from 20 to 30. For the blade, the first Replace
			// changes both "20, \"Max" spots, so MinValue and MinTempletValue become 26. The
			// second changes only MaxValue to 39, because MaxTempletValue is followed by "}]" and
			// not by ", \"Min".
			const string b = "\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 20, \"MaxValue\": 30, \"MinTempletValue\": 20, \"MaxTempletValue\": 30}]";
			// God property at level 1 needing 3 exp; the devour test reads it back as "0/3" and
			// "攻击增加:5%".
			const string god = ", \"GodProperty\": {\"Type\": 1, \"Value\": 5, \"Level\": 1, \"LevelUpExp\": 3}";
			// Body of the bag array. stones sets the stack of template 320001. more is appended
			// raw, so it must begin with a comma and hold whole item objects.
			string items = "{\"ItemId\": 7001, \"ItemTempletId\": 310001, \"ItemStack\": 1, \"ItemQulity\": 3, \"Attribute\": {" + b
				+ ", \"AdditionAttribute\": [{\"Type\": 1, \"MinValue\": 40, \"MinTempletValue\": 80}, {\"Type\": 8, \"MinValue\": 5, \"MinTempletValue\": 10}]}},"
				+ "{\"ItemId\": 7002, \"ItemTempletId\": 310002, \"ItemStack\": 1, \"ItemQulity\": 4, \"ItemStreng\": 3, \"Attribute\": {" + b.Replace("20, \"Max", "26, \"Max").Replace("30, \"Min", "39, \"Min") + "}},"
				+ "{\"ItemId\": 7003, \"ItemTempletId\": 310003, \"ItemStack\": 1, \"ItemQulity\": 5, \"ItemGodFlg\": 1, \"Attribute\": {" + b + god + "}},"
				+ "{\"ItemId\": 7004, \"ItemTempletId\": 310003, \"ItemStack\": 1, \"ItemQulity\": 5, \"ItemGodFlg\": 1, \"Attribute\": {" + b + god + "}},"
				+ "{\"ItemId\": 7010, \"ItemTempletId\": 320001, \"ItemStack\": " + stones + "}, {\"ItemId\": 7011, \"ItemTempletId\": 320002, \"ItemStack\": 3},"
				+ "{\"ItemId\": 7012, \"ItemTempletId\": 320003, \"ItemStack\": 3}, {\"ItemId\": 7013, \"ItemTempletId\": 500071, \"ItemStack\": 2}" + more;
			// The returned action edits the files in the session's data directory in place.
			return s =>
			{
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p);
				// i is where the bag key begins, and j is the first newline-tab-bracket after it,
				// taken as the array's end. The file must keep that layout. If the key is missing,
				// i is -1 and Substring throws.
				int i = a.IndexOf("\"bag\": ["), j = a.IndexOf("\n\t]", i);
				a = a.Substring(0, i) + "\"bag\": [" + items + a.Substring(j);
				// Only a Level directly followed by "Exp" matches, so item god levels (followed by
				// "LevelUpExp") keep their value of 1.
				a = Regex.Replace(a, "\"Level\": \\d+, \"Exp\"", "\"Level\": 21, \"Exp\"");
				// The nickname is filled only when it is empty. Every "Coin" number in the account
				// becomes the coin argument.
				a = Regex.Replace(a.Replace("\"NickName\": \"\"", "\"NickName\": \"测试\""), "\"Coin\": \\d+", "\"Coin\": " + coin);
				File.WriteAllText(p, a);
				// The whole equip.json is overwritten with just the energy. Its default of 500 is
				// what the cast window shows as CastValue.
				File.WriteAllText(Path.Combine(s.dataDir, "equip.json"), "{\"energy\": " + energy + "}");
			};
		}

		/// <summary>The seed, the role wearing an iron blade +2 instead of its own weapon.</summary>
		private static Action<Session> SeedWorn()
		{
			return s =>
			{
				// The base seed runs first, so the bag is already spliced in before the worn gear
				// is rewritten in the same file.
				Seed()(s);
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p);
				// The dot does not cross newlines, so the whole worn object must sit on one line.
				// Group 1 keeps any trailing comma so the JSON stays valid. Key 20001 then holds
				// item 7020 at position 0, strengthened to +2, attack 24 to 36.
				a = Regex.Replace(a, "\"worn\": \\{.*\\}(,?)\n", m => "\"worn\": {\"20001\": [{\"ItemId\": 7020, \"ItemTempletId\": 310002, \"Position\": 0, \"ItemStack\": 1, \"ItemQulity\": 4, \"ItemStreng\": 2, "
					+ "\"Attribute\": {\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 24, \"MaxValue\": 36, \"MinTempletValue\": 20, \"MaxTempletValue\": 30}]}}]}" + m.Groups[1].Value + "\n");
				File.WriteAllText(p, a);
			};
		}

		/// <summary>From the start to the info window of the bag equipment whose cell shows this icon, then its button.</summary>
		private static Session Open(Action<Session> seed, string icon, string button, string window)
		{
			Session s = Session.Start(seed);
			s.EnterGame();
			s.Do("click bottomBar/bnBag");
			s.WaitFor("BagUI", "listItems");
			s.Do("toggle BagUI/tabEquip");
			// WaitFor returns the dump containing the icon, and Cell takes the first cell that
			// shows it. With two god swords, equip_jian2 always opens the first one.
			s.Do("click " + Cell(s.WaitFor("BagUI/listItems", icon), "BagUI/listItems", icon));
			s.WaitFor("EquipmentInfoWindow", "txtName");
			s.Do("click EquipmentInfoWindow/" + button);
			s.WaitFor("PopLayer", window);
			return s;
		}

		/// <summary>The path of the list's cell whose dump shows text.</summary>
		private static string Cell(string dump, string list, string text)
		{
			// cell stays null until the first cell header, so text found above any cell is
			// ignored.
			string cell = null;
			foreach (string line in dump.Split('\n'))
			{
				// A line with exactly two leading spaces is a cell header, and deeper lines belong
				// to it. For "  item3 ..." followed by "    spriteIcon sprite=\"equip_jian1\"",
				// the result is list + "/item3".
				if (Regex.IsMatch(line, "^  \\S")) cell = line.Trim().Split(' ')[0];
				if (cell != null && line.Contains(text)) return list + "/" + cell;
			}
			throw new InvalidOperationException("no cell with " + text + " in " + list);
		}

		/// <summary>The coins the main view's top bar shows.</summary>
		private static int Coin(Session s)
		{
			// When the label is not all digits (for example "1万"), the group is empty and
			// int.Parse throws. The inherit test therefore dumps the label instead of calling
			// Coin.
			return int.Parse(Regex.Match(s.Dump("topBar/txtCoin"), "label=\"(\\d+)\"").Groups[1].Value);
		}

		/// <summary>Ticks the selection window's entry showing text and confirms.</summary>
		private static void Select(Session s, string text)
		{
			// Ticks the checkbox child of the found entry. Clicking the same entry again unticks
			// it.
			s.Do("click " + Cell(s.WaitFor("ItemSelectWindow/ItemList", text), "ItemSelectWindow/ItemList", text) + "/mWCheckBox");
			s.Do("click ItemSelectWindow/Sure");
		}

		[Fact]
		public void StrengthenRaisesTheLevelForItsCoinsAndStones()
		{
			using (Session s = Open(Seed(), "equip_jian1", "Button_Qianghua", "EquipStrengthenWindow"))
			{
				// "20/1" is the 20 stones owned against the 1 needed. Attack 20 is shown as 22 for
				// the next level.
				string d = s.WaitFor("EquipStrengthenWindow", "20/1");
				Assert.Contains("当前强化等级：0/5", d);
				Assert.Contains("NextLevelAtt label=\"攻击：22\"", d);
				Assert.Contains("银币：100", d);
				int coin = Coin(s);
				s.Do("click EquipStrengthenWindow/bnStrength");
				Assert.Contains("强化完成1次！", s.WaitFor("TipLayer", "强化完成"));
				d = s.WaitFor("EquipStrengthenWindow", "当前强化等级：1/5");
				Assert.Contains("CurrentAtt label=\"攻击：22\"", d);
				// One stone is spent (20 to 19) and the next level needs 2. Its cost rises from
				// 100 to 200 coins.
				Assert.Contains("19/2", d);
				Assert.Contains("银币：200", d);
				Assert.Equal(coin - 100, Coin(s));
				s.Do("click EquipStrengthenWindow/bnClose");
				// Closing only deactivates the window, so the test waits for it to show as
				// inactive under UIRoot.
				s.WaitFor("UIRoot", "EquipStrengthenWindow (inactive)");
			}
		}

		[Fact]
		public void AutoStrengthenStopsAtWhatThePlayerCanPay()
		{
			// Level 1 costs 100 coins and a stone, level 2 200 coins: five tries with less than 300 coins make one.
			using (Session s = Open(Seed(coin: 150), "equip_jian1", "Button_Qianghua", "EquipStrengthenWindow"))
			{
				s.WaitFor("EquipStrengthenWindow", "20/1");
				int coin = Coin(s);
				s.Do("click EquipStrengthenWindow/bnAuto");
				Assert.Contains("强化完成1次！", s.WaitFor("TipLayer", "强化完成"));
				// 150 - 100 leaves 50, so the next level's 200 shows in red.
				Assert.Contains("[ff0000]银币：200[-]", s.WaitFor("EquipStrengthenWindow", "当前强化等级：1/5"));
				s.Do("click EquipStrengthenWindow/bnStrength");
				Assert.Contains("银币不足", s.WaitFor("TipLayer", "银币不足"));
				// The refused manual try charges nothing, so only the first level's 100 is gone.
				Assert.Equal(coin - 100, Coin(s));
			}
		}

		[Fact]
		public void CastMeltsTheMaterialsIntoTheMainItemForMeltValue()
		{
			// Closes the base attribute list, the Attribute object and the item object for the two
			// extra materials.
			const string a = ", \"Attribute\": {\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 20}]}}";
			// 7005 is a green sword (quality 2) and 7006 a blue blade (quality 3), alongside the
			// seed's purple blade.
			using (Session s = Session.Start(Seed(more: ",{\"ItemId\": 7005, \"ItemTempletId\": 310001, \"ItemStack\": 1, \"ItemQulity\": 2" + a
				+ ",{\"ItemId\": 7006, \"ItemTempletId\": 310002, \"ItemStack\": 1, \"ItemQulity\": 3" + a)))
			{
				s.EnterGame();
				// The selection lists the bag as it is when opened: first the bag, which lights the bottom bar's better-equipment tip.
				s.WaitFor("bottomBar", "betterEquipTip\n");
				s.Do("click bottomBar/bnSmelt");
				s.WaitFor("EquipCastWindow", "CastValue label=\"500\"");
				// Opens the main slot, picks type 0 and ticks the bronze sword (the only entry
				// with life 40). A second call unticks it.
				Action main = () =>
				{
					s.Do("click EquipCastWindow/mainEquip");
					s.WaitFor("EquipTypeSelecteWindow", "type0");
					s.Do("click EquipTypeSelecteWindow/type0");
					Select(s, "生命：40");
				};
				main();
				Assert.Contains("spriteIcon sprite=\"equip_jian1\"", s.WaitFor("EquipCastWindow/mainEquip", "equip_jian1"));
				// Unticked again: no main item left, so auto-fill and melt ask for one.
				main();
				s.Do("click EquipCastWindow/Sprite_ShuaiXuan");
				s.Do("click EquipCastWindow/Sprite_RongZhu");
				s.WaitFor("TipLayer", "请先选择需要熔铸的装备");
				s.WaitFor("EquipCastWindow/mainEquip", "spriteIcon (inactive)");
				main();
				s.WaitFor("EquipCastWindow/mainEquip", "equip_jian1");
				s.Do("click EquipCastWindow/Sprite_ShuaiXuan");
				// Against the blue sword: the purple blade 20%, a blue blade 14%, a green sword 8%.
				s.WaitFor("EquipCastWindow", "成功率:42%");
				// Auto-fill puts three equipment icons in the material slots, matching the three
				// rates summed to 20 + 14 + 8 = 42%.
				Assert.Equal(3, Regex.Matches(s.WaitFor("EquipCastWindow/EquipSlotList", "spriteIcon sprite=\"equip_"), "spriteIcon sprite=\"equip_").Count);
				s.Do("click EquipCastWindow/Sprite_RongZhu");
				// The confirmation names the blade, so a blade is among the materials.
				Assert.Contains("玄铁刀", s.WaitFor("MsgBoxLayer", "bnYes"));
				s.Do("click MsgBoxUI(Clone)/bnYes");
				string d = s.WaitFor("TipLayer", "获得强化石：3");
				Assert.Contains("获得熔铸值：110", d);
				// 500 + 110 = 610. The rate drops to 0% once the slots are emptied by the melt.
				Assert.Contains("成功率:0%", s.WaitFor("EquipCastWindow", "CastValue label=\"610\""));
				s.Do("click bottomBar/bnBag");
				s.WaitFor("BagUI", "listItems");
				s.Do("toggle BagUI/tabEquip");
				// Every equip_dao1 item is gone from the bag, while the main sword stays.
				Assert.DoesNotContain("equip_dao1", s.WaitFor("BagUI/listItems", "equip_jian1"));
			}
		}

		[Fact]
		public void BlessActivatesASlotWithinItsRowsRange()
		{
			using (Session s = Open(Seed(), "equip_jian1", "Button_Xilian", "EquipBlessWindow"))
			{
				int coin = Coin(s);
				// Waits until the window shows the same coin count as the top bar, and the
				// activation cost is 1000.
				string d = s.WaitFor("EquipBlessWindow", "我的银币：" + coin);
				Assert.Contains("淬炼（提高附加属性5%~30%）", d);
				Assert.Contains("(银币1000)", d);
				s.Do("click EquipBlessWindow/item0/bnActive0");
				d = s.WaitFor("EquipBlessWindow", "txtValue0 label=\"当前值： [47e51c]");
				Assert.Contains("我的银币：" + (coin - 1000), d);
				// Reads the rolled percent of slot 0, which must fall in the 5%–30% range the
				// header states, and must equal the total bless value.
				int v = int.Parse(Regex.Match(d, "txtValue0 label=\"当前值： \\[47e51c\\](\\d+)%").Groups[1].Value);
				Assert.InRange(v, 5, 30);
				Assert.Contains("总祝福值：" + v + "%", d);
				Assert.Contains("bnActive1", s.Dump("EquipBlessWindow/item1"));
				// Slot 2 also asks for a spirit stone, and slot 1 must be active first: the next slot is 1.
				Assert.Contains("(银币2000)", d);
				// Another item, not yet blessed: slot 0 offers activation again, not the sword's reroll.
				s.Do("click EquipBlessWindow/bnClose");
				// The bag stays under the closed bless window, so the first god sword's cell is
				// clicked directly.
				s.Do("click " + Cell(s.WaitFor("BagUI/listItems", "equip_jian2"), "BagUI/listItems", "equip_jian2"));
				s.WaitFor("EquipmentInfoWindow", "龙吟剑");
				s.Do("click EquipmentInfoWindow/Button_Xilian");
				s.WaitFor("EquipBlessWindow", "txtValue0 label=\"当前值： [FF0000]未激活");
				d = s.Dump("EquipBlessWindow/item0");
				// For an unblessed item, slot 0's reroll button is hidden and its activate button
				// shows.
				Assert.Contains("bnReDo0 (inactive)", d);
				Assert.DoesNotContain("bnActive0 (inactive)", d);
			}
		}

		[Fact]
		public void RefineRollsTheAddedAttributesAndKeepsTheRoll()
		{
			// 1000 coins: after the 600 of the normal roll the next roll's cost shows red, once that roll is shown.
			using (Session s = Open(Seed(coin: 1000), "equip_jian1", "bnXiLian", "EquipXiLianWindow"))
			{
				string d = s.WaitFor("EquipXiLianWindow", "生命：40");
				Assert.Contains("银币：600", d);
				// 3 refine stones owned against 1 needed.
				Assert.Contains("洗炼石：3/1", d);
				int coin = Coin(s);
				// The advanced roll spends a refine stone (3 to 2) and rolls crit as well.
				s.Do("click EquipXiLianWindow/bnAdvanced");
				Assert.Contains("暴击", s.WaitFor("EquipXiLianWindow", "洗炼石：2/1"));
				s.Do("click EquipXiLianWindow/bnNormal");
				s.WaitFor("topBar/txtCoin", "label=\"" + (coin - 600) + "\"");
				// 1000 - 600 leaves 400, under the next normal roll's 600, so the cost turns red.
				s.WaitFor("EquipXiLianWindow/expendsUi/txtCoins", "[ff0000]银币：600[-]");
				s.WaitFor("EquipXiLianWindow/laterPropList", "生命：");
				d = s.WaitFor("EquipXiLianWindow/laterPropList", "暴击：");
				// The rolled life and crit values are kept so they can be checked on the current
				// list after bnOK.
				string life = Regex.Match(d, "生命：\\d+").Value, crit = Regex.Match(d, "暴击：\\d+").Value;
				s.Do("click EquipXiLianWindow/bnOK");
				s.WaitFor("EquipXiLianWindow", "bnOK (inactive)");
				d = s.WaitFor("EquipXiLianWindow/prePropList", "[00FF00]" + life);
				Assert.Contains("[00FF00]" + crit, d);
				s.Do("click EquipXiLianWindow/bnClose");
				s.WaitFor("UIRoot", "EquipXiLianWindow (inactive)");
				// Only the normal roll took coins; the advanced roll cost a stone.
				Assert.Equal(coin - 600, Coin(s));
			}
		}

		[Fact]
		public void GodInheritMovesTheGodAttributeForItsCoins()
		{
			using (Session s = Open(Seed(coin: 10000), "equip_jian2", "Button_ChuanCheng", "EquipGodinheritWindow"))
			{
				Assert.Contains("攻击增加:5%", s.WaitFor("EquipGodinheritWindow", "Att"));
				s.Do("click EquipGodinheritWindow/ItemCell_1");
				Select(s, "生命：40");
				Assert.Contains("jinbiValue label=\"5000\"", s.WaitFor("EquipGodinheritWindow", "equip_jian1"));
				// 10000 coins show as "1万", which Coin cannot parse.
				Assert.Contains("label=\"1万\"", s.Dump("topBar/txtCoin"));
				s.Do("click EquipGodinheritWindow/Button_inherit");
				s.WaitFor("TipLayer", "神器属性，传承完成");
				int coin = Coin(s);
				Assert.InRange(coin, 5000, 5999); // 5000 off the 1万 (10000 to 10999) shown before
				// A plain item's info, then the new god sword's offers inherit again, onto a newly picked target.
				s.Do("click EquipGodinheritWindow/bnClose");
				s.Do("click " + Cell(s.WaitFor("BagUI/listItems", "equip_dao1"), "BagUI/listItems", "equip_dao1"));
				// The blade is not a god item, so its info hides the inherit button.
				Assert.Contains("Button_ChuanCheng (inactive)", s.WaitFor("EquipmentInfoWindow", "玄铁刀"));
				s.Do("click EquipmentInfoWindow/bnClose");
				s.Do("click " + Cell(s.WaitFor("BagUI/listItems", "equip_jian1"), "BagUI/listItems", "equip_jian1"));
				// The bronze sword received god level 1 and now offers inherit itself.
				Assert.DoesNotContain("Button_ChuanCheng (inactive)", s.WaitFor("EquipmentInfoWindow", "神.属性等级：1"));
				s.Do("click EquipmentInfoWindow/Button_ChuanCheng");
				// No target is picked yet, so the cost reads " 0".
				s.WaitFor("EquipGodinheritWindow", "jinbiValue label=\" 0\"");
				s.Do("click EquipGodinheritWindow/ItemCell_1");
				Select(s, "equip_dao1");
				s.WaitFor("EquipGodinheritWindow", "jinbiValue label=\"5000\"");
				s.Do("click EquipGodinheritWindow/Button_inherit");
				// The second inherit again takes 5000 coins.
				s.WaitFor("topBar/txtCoin", "label=\"" + (coin - 5000) + "\"");
			}
		}

		[Fact]
		public void SwitchingEquipmentCarriesTheStrengthenLevelOverWhenAsked()
		{
			using (Session s = Session.Start(SeedWorn()))
			{
				s.EnterGame();
				s.Do("click bottomBar/bnRole");
				// Role slot 0 holds the blade from SeedWorn.
				s.WaitFor("RoleWindow/equipsView/listEquips/equip0", "equip_dao1");
				s.Do("click RoleWindow/equipsView/listEquips/equip0");
				s.WaitFor("EquipmentInfoWindow", "强化等级：2/5");
				s.Do("click EquipmentInfoWindow/bnReplace");
				// Presses Use on the bag entry of the bronze sword, found by its life 40.
				s.Do("click " + Cell(s.WaitFor("RoleSwitchEquipWindow/listEquips", "生命：40"), "RoleSwitchEquipWindow/listEquips", "生命：40") + "/bnUse");
				Assert.Contains("获得强化等级:[fece6e]2[-]", s.WaitFor("MsgBoxLayer", "自动传承"));
				s.Do("click MsgBoxUI(Clone)/bnYes");
				// The sword is worn first, then takes over the blade's +2.
				s.WaitFor("RoleWindow/equipsView/listEquips/equip0", "equip_jian1");
				s.WaitFor("RoleWindow/equipsView/listEquips/equip0", "txtStrong label=\"2\"");
				s.Do("click RoleWindow/equipsView/listEquips/equip0");
				string d = s.WaitFor("EquipmentInfoWindow", "青铜剑");
				Assert.Contains("强化等级：2/5", d);
				// Strengthening took attack 20 to 22 at +1, so +2 shows 24.
				Assert.Contains("txtNormalProp label=\"攻击：24\"", d);
			}
		}

		[Fact]
		public void GodInheritRefusedForCoinsShowsTheServersMessage()
		{
			using (Session s = Open(Seed(coin: 4900), "equip_jian2", "Button_ChuanCheng", "EquipGodinheritWindow"))
			{
				s.WaitFor("EquipGodinheritWindow", "Att");
				s.Do("click EquipGodinheritWindow/ItemCell_1");
				Select(s, "生命：40");
				s.WaitFor("EquipGodinheritWindow", "jinbiValue label=\"5000\"");
				int coin = Coin(s);
				// 4900 is below the 5000 cost. The client still sends the request, and the
				// server's refusal comes back in a message box.
				Assert.True(coin < 5000);
				s.Do("click EquipGodinheritWindow/Button_inherit");
				Assert.Contains("txtContent label=\"银币不足\"", s.WaitFor("MsgBoxLayer", "银币不足"));
				// The refused inherit leaves the coins as they were.
				Assert.Equal(coin, Coin(s));
				// The other god sword's inherit starts with no target, not the one picked for the first.
				s.Do("click EquipGodinheritWindow/bnClose");
				string d = s.WaitFor("BagUI/listItems", "equip_jian2");
				// Cutting the dump just past the first equip_jian2 loses that cell's header. Cell
				// then skips the rest of that cell and returns the next cell with the icon, which
				// is the second god sword.
				s.Do("click " + Cell(d.Substring(d.IndexOf("equip_jian2") + 1), "BagUI/listItems", "equip_jian2"));
				s.WaitFor("EquipmentInfoWindow", "txtName");
				s.Do("click EquipmentInfoWindow/Button_ChuanCheng");
				s.WaitFor("EquipGodinheritWindow", "jinbiValue label=\" 0\"");
			}
		}

		[Fact]
		public void GodDevourFeedsJewelsAndGodItemsIntoTheGodLevel()
		{
			// Item 7005 is a third god item (template 190104) to feed the devour.
			using (Session s = Open(Seed(more: ",{\"ItemId\": 7005, \"ItemTempletId\": 190104, \"ItemStack\": 1, \"ItemQulity\": 5, \"ItemGodFlg\": 1, \"Attribute\": "
				+ "{\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 20}], \"GodProperty\": {\"Type\": 1, \"Value\": 5, \"Level\": 1, \"LevelUpExp\": 3}}}"), "equip_jian2", "Button_Tunshi", "EquipmentGodDevourWindow"))
			{
				string d = s.WaitFor("EquipmentGodDevourWindow", "txtExpDesc label=\"0/3\"");
				Assert.Contains("下级：2级", d);
				Assert.Contains("神·勾玉:[-]x2", d);
				s.Do("click EquipmentGodDevourWindow/bnUse");
				// One jewel gives 1 exp (0 to 1 of 3), leaving one jewel.
				Assert.Contains("神·勾玉:[-]x1", s.WaitFor("EquipmentGodDevourWindow", "txtExpDesc label=\"1/3\""));
				s.Do("click EquipmentGodDevourWindow/ItemList/ItemCell/bnAdd");
				s.Do("click " + Cell(s.WaitFor("ItemSelectWindow/ItemList", "屠龙刀"), "ItemSelectWindow/ItemList", "屠龙刀") + "/mWCheckBox");
				// Ticks the extra god item, then the second god sword through Select, which also
				// confirms.
				Select(s, "龙吟剑");
				Assert.Equal(2, Regex.Matches(s.WaitFor("EquipmentGodDevourWindow/ItemList", "Exp+"), "\\(Exp\\+1\\)").Count);
				s.Do("click EquipmentGodDevourWindow/bnStart");
				s.WaitFor("TipLayer", "吞噬完成");
				// 1 + 2 = 3 exp reaches the 3 needed, so level 2 doubles the attack bonus to 10%
				// and needs 5 exp next.
				d = s.WaitFor("EquipmentGodDevourWindow", "当前：2级");
				Assert.Contains("txtCurrentDesc label=\"攻击增加:10%\"", d);
				Assert.Contains("txtExpDesc label=\"0/5\"", d);
				s.Do("click EquipmentGodDevourWindow/bnUse");
				s.WaitFor("EquipmentGodDevourWindow", "txtExpDesc label=\"1/5\"");
				s.Do("click EquipmentGodDevourWindow/bnUse");
				// The last jewel went at 1/5, so another use is refused.
				Assert.Contains("数量不够使用", s.WaitFor("TipLayer", "数量不够使用"));
			}
		}

		[Fact]
		public void StrengthenTransferMovesTheLevelOntoAnotherItem()
		{
			using (Session s = Open(Seed(), "equip_dao1", "Button_QHCC", "EquipQhccWindow"))
			{
				// The opened blade (+3) fills cell 0 as the source, and cell 1 takes the target.
				s.WaitFor("EquipQhccWindow", "ItemCell_0");
				s.Do("click EquipQhccWindow/ItemCell_1");
				Select(s, "生命：40");
				string d = s.WaitFor("EquipQhccWindow/ItemCellResult", "txtStrong");
				// The result preview already shows the +3 to be moved.
				Assert.Contains("txtStrong label=\"3\"", d);
				s.Do("click EquipQhccWindow/Button_inherit");
				s.WaitFor("TipLayer", "传承完成");
				Assert.Contains("txtStrong label=\"3\"", s.Dump("EquipQhccWindow/ItemCell_1"));
				// The bag cell of the sword shows the new level.
				s.WaitFor(Cell(s.WaitFor("BagUI/listItems", "equip_jian1"), "BagUI/listItems", "equip_jian1"), "txtStrong label=\"3\"");
				// The blade's info again, now +0: its transfer button hides.
				s.Do("click " + Cell(s.WaitFor("BagUI/listItems", "equip_dao1"), "BagUI/listItems", "equip_dao1"));
				Assert.Contains("Button_QHCC (inactive)", s.WaitFor("EquipmentInfoWindow", "强化等级：0/"));
				// The sword's info after it, now +3: its transfer button shows again.
				s.Do("click EquipmentInfoWindow/bnClose");
				s.Do("click " + Cell(s.WaitFor("BagUI/listItems", "equip_jian1"), "BagUI/listItems", "equip_jian1"));
				Assert.DoesNotContain("Button_QHCC (inactive)", s.WaitFor("EquipmentInfoWindow", "强化等级：3/"));
				// No exception was logged during the whole transfer.
				Assert.DoesNotContain("Exception", s.Log);
			}
		}

		[Fact]
		public void EnergyLotteryDrawsForMeltValueAndRefusesWhatItCannotPay()
		{
			using (Session s = Session.Start(Seed()))
			{
				s.EnterGame();
				// A draw is refused while the bag looks full, as it does until the bag arrives and lights the better-equipment tip.
				s.WaitFor("bottomBar", "betterEquipTip\n");
				s.Do("click bottomBar/bnSmelt");
				s.WaitFor("EquipCastWindow", "CastValue");
				s.Do("click EquipCastWindow/shenqiduihuan");
				string d = s.WaitFor("GodConvertWindow", "器魂值：[-]500");
				// A single draw costs 100 melt value and a ten draw 900.
				Assert.Contains("danci_qihunzhi label=\"[00baff]器魂值：[-]100\"", d);
				Assert.Contains("shilianchou_qihunzhi label=\"[00baff]器魂值：[-]900\"", d);
				s.Do("click GodConvertWindow/Btn_danci");
				// The reward is one of the two jewels named in the pattern.
				Assert.Matches("获得\\[ffaa00\\]神·(勾玉|玉璧)", s.WaitFor("TipLayer", "获得"));
				Assert.Contains("awarditem_5000", s.WaitFor("GodConvertWindow", "器魂值：[-]400"));
				s.Do("click GodConvertWindow/Btn_slhilianchou");
				// 400 left is below the 900 a ten draw needs.
				Assert.Contains("器魂值不足", s.WaitFor("TipLayer", "器魂值不足"));
			}
		}

		[Fact]
		public void ForgeBuysItsEquipmentForMeltValueIntoTheBag()
		{
			using (Session s = Session.Start(Seed(energy: 320)))
			{
				s.EnterGame();
				s.Do("click bottomBar/bnSmelt");
				s.WaitFor("EquipCastWindow", "CastValue");
				s.Do("click EquipCastWindow/putongdazao");
				string d = s.WaitFor("PopLayer/ForgeWindow", "打造需消耗300熔铸值");
				Assert.Contains("txtDesc label=\"[ff00ff]LV.10 玄铁刀[-]\"", d);
				Assert.Contains("MainProp label=\"[ff0000]攻击：20[-]\"", d);
				s.Do("click ForgeWindow/dazao");
				s.WaitFor("TipLayer", "打造完成");
				// 320 - 300 leaves 20 melt value.
				s.WaitFor("ForgeWindow/rongzhuzhi", "[00baff]20[-]");
				// A refresh (20 yuan bao) restocks the forge, but 20 melt value can't pay for the next piece.
				s.Do("click ForgeWindow/shuaxin");
				s.WaitFor("ExpendGoldTipWindow", "你确定要消耗20元宝刷新锻造商店吗?");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("PopLayer/ForgeWindow", "UILabel label=\"30\"");
				s.Do("click ForgeWindow/dazao");
				s.WaitFor("TipLayer", "熔铸值不足");
				s.Do("click bottomBar/bnBag");
				s.WaitFor("BagUI", "listItems");
				s.Do("toggle BagUI/tabEquip");
				// Beside the iron blade +3 of the seed, the forged one, not strengthened.
				Match m = Regex.Match(s.WaitFor("BagUI/listItems", "equip_dao1"), "\n  (\\S+)\n(    .*\n)*?    spriteIcon sprite=\"equip_dao1\"\n(    .*\n)*?    spriteStrong \\(inactive\\)");
				s.Do("click BagUI/listItems/" + m.Groups[1].Value);
				d = s.WaitFor("EquipmentInfoWindow", "玄铁刀");
				Assert.Contains("txtStrong label=\"强化等级：0/5\"", d);
				Assert.Contains("txtNormalProp label=\"攻击：20\"", d);
			}
		}
	}
}
