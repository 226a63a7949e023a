/*
 * Drives the game client against a server whose data files are copied and then rewritten for each
 * test. It checks the spirit altar, spirit exchange, decomposition, store and tier-up, god beast
 * feeding, and the secret realm boss, all through the screens' dumps. Each test gets its Session
 * from start, which applies regex edits to account.json and pet.json before the server launches,
 * then enters the game and runs five frames. Each test then alternates click and toggle commands
 * with WaitFor, which polls a dump in 15-frame steps until the expected text shows. Every Session
 * has its own temporary directory and processes, ended by its using block.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	/// <summary>Pets, the god beasts and the secret realm boss, against GameServer's data/pet.json.</summary>
	public class PetTests
	{
		/// <summary>
		/// Rewrites one data file in place with Regex.Replace, so every match of pattern is
		/// replaced. When nothing matches, the file is written back unchanged and the edit has no
		/// effect, which shows up only later as a failed WaitFor or assertion. It must run inside
		/// the seed callback, before the server reads the files.
		/// </summary>
		private static void edit(Session s, string file, string pattern, string to)
		{
			string p = Path.Combine(s.dataDir, file);
			File.WriteAllText(p, Regex.Replace(File.ReadAllText(p), pattern, to));
		}

		/// <summary>
		/// An account with its role "张三" at a level; bag entries and pets (JSON objects) added; more edits as pairs of
		/// file, pattern, replacement.
		/// </summary>
		private static Session start(int level, string bag = null, string pets = null, params string[] edits)
		{
			// The seed runs after the data copy and before the server starts. Its patterns depend
			// on the exact spacing of the copied account.json, such as "Level": followed by digits
			// and a comma.
			Session s = Session.Start(x =>
			{
				edit(x, "account.json", "\"NickName\": \"\"", "\"NickName\": \"张三\"");
				edit(x, "account.json", "\"Level\": \\d+,", "\"Level\": " + level + ",");
				// The new entries go right after the opening bracket, followed by a comma. This
				// needs at least one entry already in the copied array, or the JSON would end in a
				// comma.
				if (bag != null) edit(x, "account.json", "\"bag\": \\[", "\"bag\": [" + bag + ",");
				if (pets != null) edit(x, "account.json", "\"pets\": \\[", "\"pets\": [" + pets + ",");
				// Edits come in triples of file, pattern and replacement. For example, the first
				// realm test passes nine strings, which gives three pet.json edits. A count that
				// is not a multiple of three throws IndexOutOfRangeException inside the seed.
				for (int i = 0; i < edits.Length; i += 3) edit(x, edits[i], edits[i + 1], edits[i + 2]);
			});
			// If entering the game fails, the session is disposed so its processes and temporary
			// directory don't outlive the test, and the exception is rethrown. On success the
			// caller owns the session and must dispose it.
			try { s.EnterGame(); s.Do("frames 5"); }
			catch { s.Dispose(); throw; }
			return s;
		}

		/// <summary>
		/// Builds one bag entry as JSON text with quality 3. For example, item(601, 500043, 2) is a
		/// stack of two of template 500043; entries are joined with commas for start's bag
		/// argument.
		/// </summary>
		private static string item(int id, int templet, int n)
		{
			return "{ \"ItemId\": " + id + ", \"ItemTempletId\": " + templet + ", \"ItemStack\": " + n + ", \"ItemQulity\": 3 }";
		}

		/// <summary>
		/// On a level 1 account, the first single draw is free and the second is paid, after which
		/// the ten-draw is refused for lack of yuan bao. The free draw's five water fragments are
		/// then exchanged for one water spirit, which raises the count from 4 to 5 and leaves the
		/// fragment row at 0/5.
		/// </summary>
		[Fact]
		public void AltarDrawsFreeThenForYuanBaoAndFragmentsMakeASpirit()
		{
			using (Session s = start(1))
			{
				s.Do("click bottomBar/bnSkills");
				// WaitFor returns as soon as the text appears, so each click below runs only once
				// its window has been opened and filled.
				s.WaitFor("GhostAltarWindow/txtFree", "本次免费");
				Assert.Contains("txtOneCost label=\"元宝：100\"", s.Dump("GhostAltarWindow"));
				s.Do("click GhostAltarWindow/bnOne");
				s.WaitFor("GhostRecruitResultWindow/listItems", "水灵碎片\\n(数量:5)");
				s.WaitFor("GhostAltarWindow/txtFree", "免费时间未到");
				s.Do("click GhostAltarWindow/bnOne");
				s.WaitFor("GhostRecruitResultWindow/listItems", "[0000ff]火灵[-]");
				s.Do("click GhostAltarWindow/bnTen");
				s.WaitFor("TipLayer", "元宝不足");
				s.Do("click bottomBar/bnPets");
				s.WaitFor("GhostWindow/txtPetCount", "元神数量：4/120");
				s.Do("click GhostWindow/bnExchange");
				s.WaitFor("GhostExchangeWindow/listItems", "数量：5/5");
				// item(Clone)0 is the first cell of the exchange list. Its exchange yields the
				// water spirit and its row drops to 0/5, so the whole stack of five is spent on
				// one spirit.
				s.Do("click GhostExchangeWindow/listItems/item(Clone)0/bnExchange");
				s.WaitFor("GhostRecruitResultWindow/listItems", "[ff00ff]水灵[-]");
				s.WaitFor("GhostWindow/txtPetCount", "元神数量：5/120");
				Assert.Contains("数量：0/5", s.Dump("GhostExchangeWindow/listItems"));
				// The same row's drop button opens the list of where the fragment comes from.
				s.Do("click GhostExchangeWindow/listItems/item(Clone)0/bnDrops");
				s.WaitFor("GhostDropWindow/listItems", "落霞林的BOSS树精");
			}
		}

		/// <summary>
		/// Decomposing every pet_1902 spirit takes the count from 5 to 3. The store balance of 70
		/// then pays the 30-jade goods, leaving 40. Tiering up a water spirit costs 1000 coins and
		/// one more water spirit, which takes the count from 3 to 2.
		/// </summary>
		[Fact]
		public void DecomposedSpiritsGiveSoulJadeForTheStoreAndTierUpSpendsCoinsAndASpirit()
		{
			// Two extra water spirits (template 1903) with distinct PetIds, both with FightFlg 0.
			// One is the tier-up target and the other fills the 1/1 cost row.
			string twoWater = "{\"PetId\": 30004, \"PetTemletId\": 1903, \"Level\": 1, \"FightFlg\": 0}, {\"PetId\": 30005, \"PetTemletId\": 1903, \"Level\": 1, \"FightFlg\": 0}";
			using (Session s = start(20, null, twoWater))
			{
				s.Do("click bottomBar/bnPets");
				s.WaitFor("GhostWindow/txtPetCount", "元神数量：5/120");
				s.Do("click GhostWindow/bnSell");
				string list = s.WaitFor("GhostDecomposeWindow/listGhosts", "石魈(+1)");
				// Each cell whose icon is pet_1902 is clicked to select it. Only whitespace may
				// lie between the cell name and the icon line, so each match is tied to the cell
				// whose first child is that icon.
				foreach (Match m in Regex.Matches(list, "(item\\(Clone\\)\\d+)\\s+icon sprite=\"pet_1902\"")) s.Do("click GhostDecomposeWindow/listGhosts/" + m.Groups[1].Value);
				Assert.Contains("分解获得魂玉：70", s.Dump("GhostDecomposeWindow/txtPetSoul"));
				s.Do("click GhostDecomposeWindow/bnDecompose");
				s.WaitFor("TipLayer", "获得20魂玉");
				s.WaitFor("GhostWindow/txtPetCount", "元神数量：3/120");
				Assert.DoesNotContain("石魈", s.WaitFor("GhostDecomposeWindow/listGhosts", "水灵"));
				s.Do("click GhostWindow/bnShop");
				string store = s.WaitFor("GhostStoreWindow", "txtCosts label=\"魂玉：30\"");
				Assert.Contains("我的魂玉：70", store);
				// Finds the goods cell whose txtCosts reads 30 soul jade. The (?!\s*goods\d) guard
				// on each skipped line stops the lazy scan at the next goods header, so a later
				// block's price can't be credited to an earlier goods name.
				string goods = Regex.Match(store, "(goods\\d)\\n(?:(?!\\s*goods\\d).*\\n)*?\\s+txtCosts label=\"魂玉：30\"").Groups[1].Value;
				s.Do("click GhostStoreWindow/listItems/" + goods + "/bnBuy");
				// With maxFrames 60, the wait polls at most four times (after 0, 15, 30 and 45
				// frames), far fewer than the default 600.
				s.WaitFor("ExpendGoldTipWindow", "bnOK", 60);
				s.Do("click ExpendGoldTipWindow/bnOK");
				// The balance of 70 minus the price of 30 leaves 40.
				s.WaitFor("GhostStoreWindow", "我的魂玉：40");
				s.Do("click GhostStoreWindow/bnAdvList");
				s.WaitFor("GhostStoreWeekListWindow/list", "[ff00ff]水灵[-]");

				list = s.WaitFor("GhostWindow/ghostList", "icon sprite=\"pet_1903\"");
				s.Do("click GhostWindow/ghostList/" + Regex.Match(list, "(item\\(Clone\\)\\d+)\\s+icon sprite=\"pet_1903\"").Groups[1].Value + "/bnUpgrade");
				// The coin balance is read before the upgrade so both the cost row and the later
				// topbar can be checked against it. The row must read coins/1000 in green.
				int coins = int.Parse(Regex.Match(s.Dump("MainView/topBar/txtCoin"), "label=\"(\\d+)\"").Groups[1].Value);
				string up = s.WaitFor("GhostUpgradeWindow/listCosts", "1000");
				Assert.Contains("[00ff00]" + coins + "/1000[-]", up);
				Assert.Contains("[00ff00]1/1[-]", up);
				s.Do("click GhostUpgradeWindow/bnUpgrade");
				s.WaitFor("GhostUpgradeWindow/txtName", "水灵(+1)");
				s.WaitFor("GhostWindow/txtPetCount", "元神数量：2/120");
				// Exactly 1000 coins are spent; for example, a balance of 5000 must now read 4000.
				Assert.Contains("txtCoin label=\"" + (coins - 1000) + "\"", s.Dump("MainView/topBar/txtCoin"));
				// 水灵(+1) has no row for a next tier; the window then goes to 火灵 (tier 0, free to tier up).
				s.WaitFor("GhostUpgradeWindow/txtNext", "到达最高阶");
				s.Do("click GhostUpgradeWindow/bnClose");
				list = s.WaitFor("GhostWindow/ghostList", "icon sprite=\"pet_1901\"");
				s.Do("click GhostWindow/ghostList/" + Regex.Match(list, "(item\\(Clone\\)\\d+)\\s+icon sprite=\"pet_1901\"").Groups[1].Value + "/bnUpgrade");
				// The fire spirit sits at tier 0, so its next tier reads 1.
				s.WaitFor("GhostUpgradeWindow/txtNext", "下一品阶:1");
				s.Do("click GhostUpgradeWindow/bnUpgrade");
				s.WaitFor("GhostUpgradeWindow/txtName", "火灵(+1)");
			}
		}

		/// <summary>
		/// Seeds a stack of two and a stack of one, and raises the type 4 beast's level in pet.json
		/// from 1 to 3. One feed of the dragon's whole stack moves it from LV.1 0/100 to LV.2
		/// 20/200, so the first 100 points fill level 1 and 20 carry into level 2.
		/// </summary>
		[Fact]
		public void GodBeastFeedingRaisesItsLevelUntilTheLast()
		{
			// The azure dragon (first in the list) eats dragon stones; the black tortoise is at its last level.
			using (Session s = start(36, item(601, 500043, 2) + "," + item(602, 500033, 1), null, "pet.json", "\"GodBeastType\": 4, \"Level\": 1", "\"GodBeastType\": 4, \"Level\": 3"))
			{
				s.Do("click MainView/city/bnGodMonster");
				string list = s.WaitFor("GodMonsterWindow/mGodMonsterList", "LV.1");
				Assert.Contains("LV.3", list);
				// The black tortoise's window first: at its last level it hides two feed buttons.
				s.Do("click GodMonsterWindow/mGodMonsterList/beast4/icon");
				s.WaitFor("GodMonsterDevourWindow/NextLevelAtt", "已到最大等级");
				s.Do("click GodMonsterDevourWindow/bnClose");
				s.Do("click GodMonsterWindow/mGodMonsterList/beast1/icon");
				s.WaitFor("GodMonsterDevourWindow/Level", "LV.1  0/100");
				// tuishiall1 must be active before it is clicked, since it feeds the stack shown
				// as x2.
				Assert.DoesNotContain("(inactive)", s.Dump("GodMonsterDevourWindow/tuishiall1"));
				Assert.Contains("txtNum label=\"x2\"", s.Dump("GodMonsterDevourWindow/item1"));
				s.Do("click GodMonsterDevourWindow/tuishiall1");
				s.WaitFor("GodMonsterDevourWindow/Level", "LV.2  20/200");
				// The tip is read with a plain Dump, so it must already be up once the level text
				// has changed.
				Assert.Contains("吞噬完成！", s.Dump("TipLayer"));
				Assert.Contains("NextLevelAtt label=\"魔防：60\"", s.Dump("GodMonsterDevourWindow"));
				// The beast list behind the devour window also shows LV.2 before the window is
				// closed.
				s.WaitFor("GodMonsterWindow/mGodMonsterList/beast1", "LV.2");
				s.Do("click GodMonsterDevourWindow/bnClose");
				Assert.Contains("level label=\"LV.2\"", s.Dump("GodMonsterWindow/mGodMonsterList/beast1"));
				s.Do("click GodMonsterWindow/mGodMonsterList/beast4/icon");
				s.WaitFor("GodMonsterDevourWindow/NextLevelAtt", "已到最大等级");
				// At the last level a feed click is refused with a tip, and the level stays at its
				// maximum.
				s.Do("click GodMonsterDevourWindow/tuishi1");
				s.WaitFor("TipLayer", "已到最大等级");
			}
		}

		/// <summary>
		/// HelpId 100 gets past the first guide. The summon count drops from 3 to 2 only after the
		/// boss has been summoned, fought and plundered.
		/// </summary>
		[Fact]
		public void SecretRealmBossIsSummonedFoughtAndPlundered()
		{
			// Past the first guide, so battles run.
			using (Session s = start(36, null, null, "account.json", "\"HelpId\": \\d+", "\"HelpId\": 100"))
			{
				s.Do("click MainView/city/bnGodMonster");
				s.WaitFor("GodMonsterWindow", "mijing");
				s.Do("toggle GodMonsterWindow/toggMonster");
				s.WaitFor("GodMonsterWindow/mijing/txtLeftSummon", "剩余次数：3");
				s.Do("click GodMonsterWindow/mijing/summon/bnSummon");
				string boss = s.WaitFor("GodMonsterWindow/mijing", "当前血量：[00FF00]100%[-]");
				Assert.Contains("txtCoins label=\"银币：2000\"", boss);
				s.Do("click GodMonsterWindow/mijing/monster/noFinish/bnStart");
				// A battle runs for many frames, so this wait allows 1500 instead of 600. noFinish
				// turning inactive marks the fight as over.
				s.WaitFor("GodMonsterWindow/mijing/monster", "noFinish (inactive)", 1500);
				s.Do("click bottomBar/bnHome");
				s.Do("click MainView/city/bnGodMonster");
				s.Do("click GodMonsterWindow/mijing/monster/finish/bnGetReward");
				s.WaitFor("TipLayer", "搜刮完成");
				s.WaitFor("GodMonsterWindow/mijing/txtLeftSummon", "剩余次数：2");
			}
		}

		/// <summary>
		/// Runs two sessions one after the other, each with its own server and data copy. The
		/// second replaces the fight time and boss status together, and cuts yuan bao from 100 to
		/// 10.
		/// </summary>
		[Fact]
		public void SecretRealmRefreshesAndAnEarlyFightCostYuanBao()
		{
			// A boss waits: the free refresh, then 100 yuan bao buy the five-star one, leaving none for a paid refresh.
			// Then a boss in the fight, fought just now: ending the wait costs more yuan bao than there are.
			using (Session s = start(36, null, null, "pet.json", "\"BeastSummonId\": 0,", "\"BeastSummonId\": 1,", "pet.json", "\"BeastBossRemindHp\": 0,", "\"BeastBossRemindHp\": 260,",
				"pet.json", "\"BeastBossStats\": 4", "\"BeastBossStats\": 1"))
			{
				s.Do("click MainView/city/bnGodMonster");
				s.WaitFor("GodMonsterWindow", "mijing");
				s.Do("toggle GodMonsterWindow/toggMonster");
				s.WaitFor("GodMonsterWindow/mijing", "boss_mingwang");
				Assert.Contains("txtLeftRefresh label=\"免费\"", s.Dump("GodMonsterWindow/mijing/monster/noFinish"));
				s.Do("click GodMonsterWindow/mijing/monster/noFinish/bnRefresh");
				// After the free refresh, its label shows a wait until the next free one, so any
				// further refresh is paid.
				s.WaitFor("GodMonsterWindow/mijing/monster/noFinish/txtLeftRefresh", "后免费");
				s.Do("click GodMonsterWindow/mijing/monster/noFinish/bnGet5Stars");
				s.WaitFor("ExpendGoldTipWindow", "确定要消耗[ff9812]100[-]元宝来刷新成5星吗？");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("GodMonsterWindow/mijing", "boss_molong");
				Assert.Contains("txtYuanBao label=\"0\"", s.Dump("MainView/topBar/txtYuanBao"));
				s.Do("click GodMonsterWindow/mijing/monster/noFinish/bnRefresh");
				s.WaitFor("TipLayer", "元宝不足");
			}
			// The fight time and status are replaced by one pattern, so they must sit side by side
			// in pet.json exactly as written. The 10 yuan bao left is below the 20 that the early
			// fight asks for.
			using (Session s = start(36, null, null, "pet.json", "\"BeastSummonId\": 0,", "\"BeastSummonId\": 1,", "pet.json", "\"BeastBossRemindHp\": 0,", "\"BeastBossRemindHp\": 260,",
				"pet.json", "\"BeastBossFightTime\": 0, \"BeastBossStats\": 4", "\"BeastBossFightTime\": 2000000000, \"BeastBossStats\": 2", "account.json", "\"YuanBao\": 100", "\"YuanBao\": 10"))
			{
				s.Do("click MainView/city/bnGodMonster");
				s.WaitFor("GodMonsterWindow", "mijing");
				s.Do("toggle GodMonsterWindow/toggMonster");
				s.WaitFor("GodMonsterWindow/mijing/monster/noFinish/txtLeftFight", "消耗20元宝立即挑战");
				s.Do("click GodMonsterWindow/mijing/monster/noFinish/bnStart");
				s.WaitFor("ExpendGoldTipWindow", "立即挑战将消耗[ff9812]20元宝[-]");
				s.Do("click ExpendGoldTipWindow/bnOK");
				s.WaitFor("TipLayer", "元宝不足");
			}
		}
	}
}
