/*
 * Checks the role window and the windows reached from it (equipment, pets, skills, wing,
 * formation, fight matrix and soul views) against a server seeded by Seed. Seed returns a callback
 * that Session.Start runs on the copied account.json before the server launches. Open then enters
 * the game, waits for the log line of package 315 plus one frame so the role's data is in place,
 * and opens the role window. Cell turns text seen in a list's dump into the path of the cell
 * holding it, so tests can click into lists whose order isn't fixed. Each test owns its session
 * and disposes it.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class RoleTests
	{
		/// <summary>
		/// The account with its role at this level and grade; as seeded it wears the bronze sword (power 120 in all)
		/// and fights with the fire spirit; its bag also holds the iron sword, cloth, a level-40 blade, 3 combs and
		/// 2 formation stones.
		/// </summary>
		internal static Action<Session> Seed(int level = 40, int cyLevel = 0, int yuanBao = 100)
		{
			// Five bag entries: three equipment pieces with fight powers 50, 15 and 300, and two
			// plain stacks of 3 and 2. Wearing the 15-power cloth is what takes the role from 120
			// to 135 in the tests.
			const string items = "{\"ItemId\": 190002, \"ItemTempletId\": 190102, \"ItemStack\": 1, \"ItemFightPower\": 50, \"ItemQulity\": 3, \"Attribute\": {\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 40, \"MaxValue\": 50}]}},"
				+ "{\"ItemId\": 190003, \"ItemTempletId\": 190103, \"ItemStack\": 1, \"ItemFightPower\": 15, \"ItemQulity\": 2, \"Attribute\": {\"BaseAttribute\": [{\"Type\": 4, \"MinValue\": 10, \"MaxValue\": 15}]}},"
				+ "{\"ItemId\": 190004, \"ItemTempletId\": 190104, \"ItemStack\": 1, \"ItemFightPower\": 300, \"ItemQulity\": 5, \"Attribute\": {\"BaseAttribute\": [{\"Type\": 3, \"MinValue\": 200, \"MaxValue\": 260}]}},"
				+ "{\"ItemId\": 190005, \"ItemTempletId\": 190201, \"ItemStack\": 3}, {\"ItemId\": 190006, \"ItemTempletId\": 600027, \"ItemStack\": 2}";
			// Returned as a callback so it runs inside Session.Start after the data copy. It is
			// internal so other test classes can seed the same account.
			return s =>
			{
				string p = Path.Combine(s.dataDir, "account.json"), a = File.ReadAllText(p);
				// \s*(\]?) captures a closing bracket right after the opening one, which means an
				// empty bag. In that case the items close the array with ], otherwise a comma
				// joins them to the existing entries; for example, "bag": [] becomes "bag":
				// [items].
				a = Regex.Replace(a, "\"bag\": \\[\\s*(\\]?)", m => "\"bag\": [" + items + (m.Groups[1].Length > 0 ? "]" : ","));
				// Level and CyLevel are matched only where the expected next key follows them, so
				// a Level that isn't followed by "Exp" is left alone.
				a = Regex.Replace(a, "\"Level\": \\d+, \"Exp\"", "\"Level\": " + level + ", \"Exp\"");
				a = Regex.Replace(a, "\"CyLevel\": \\d+, \"ContinuousLogin\"", "\"CyLevel\": " + cyLevel + ", \"ContinuousLogin\"");
				// NickName changes only when it is empty in the copy. Open waits for this name in
				// the role window as its sign that the window is filled.
				a = Regex.Replace(a.Replace("\"NickName\": \"\"", "\"NickName\": \"测试\""), "\"YuanBao\": \\d+", "\"YuanBao\": " + yuanBao);
				File.WriteAllText(p, a);
			};
		}

		/// <summary>From the start to the role window (once the main view's requests are answered), the role shown.</summary>
		private static Session Open(Action<Session> seed)
		{
			Session s = Session.Start(seed);
			s.EnterGame();
			// The last answer to the main view's requests is the role's helpers (315, asked for with its skills once the
			// role's stats are in); the role window and the windows it opens show those data only as they are when they open.
			s.WaitForLog("收到服务器原始命令包:315");
			s.Do("frames 1"); // a package logged on arrival is handled on the next frame
			s.Do("click bottomBar/bnRole");
			// The seeded name appearing in infoView shows that the role window has opened and
			// received the role's data.
			s.WaitFor("RoleWindow/infoView", "测试");
			return s;
		}

		/// <summary>The path of the list's cell whose dump shows text.</summary>
		private static string Cell(Session s, string list, string text)
		{
			// Holds the latest cell header seen; it stays null until the first header, so a match
			// above every cell is skipped.
			string cell = null;
			foreach (string line in s.Dump(list).Split('\n'))
			{
				// A line with exactly two leading spaces and then a non-space is one of the list's
				// children. Its first word is the node name used in paths; for example, "
				// item(Clone)2 ..." sets cell to item(Clone)2.
				if (Regex.IsMatch(line, "^  \\S")) cell = line.Trim().Split(' ')[0];
				// Returns the nearest header above the first line holding text, so a name in a
				// nested label resolves to its enclosing cell.
				if (cell != null && line.Contains(text)) return list + "/" + cell;
			}
			// Cell does not wait, so callers first WaitFor the text in the same list.
			throw new InvalidOperationException("no cell with " + text + " in " + list);
		}

		[Fact]
		public void RoleWindowShowsTheRoleItsPetsAndEquipment()
		{
			using (Session s = Open(Seed()))
			{
				// Waiting on the power first makes sure the equipment data has arrived before the
				// rest is read from plain dumps.
				string d = s.WaitFor("RoleWindow/equipsView", "txtPower label=\"120\"");
				Assert.Contains("spriteWeapon sprite=\"weapon_1\"", d);
				s.WaitFor("RoleWindow/equipsView/listEquips/equip0", "spriteIcon sprite=\"weapon_1\"");
				d = s.Dump("RoleWindow/infoView");
				Assert.Contains("txtLv label=\"LV.40\"", d);
				Assert.Contains("物攻:[-]50", d);
				s.WaitFor("RoleWindow/rolesList/role1", "icon sprite=\"pet_1901\"");
				s.WaitFor("RoleWindow/rolesList/role4", "txtLock label=\"50级\"");
				s.Do("click RoleWindow/equipsView/listEquips/equip0");
				d = s.WaitFor("EquipmentInfoWindow", "青铜剑");
				Assert.Contains("txtScore label=\"装备评分：30\"", d);
				Assert.Contains("txtNormalProp label=\"攻击：20\"", d);
				s.Do("click RoleWindow/bnDetails");
				d = s.WaitFor("RoleInfoWindow", "LV.40");
				Assert.Contains("txtFightPower label=\"120\"", d);
				Assert.Contains("[aaaaaa]1品：生命+100[-]", s.Dump("RoleInfoWindow/ScrollView"));
				// The details of the fire spirit after the role's name the spirit, without the role's skill rows.
				s.Do("click RoleInfoWindow/bnClose");
				s.Do("click RoleWindow/rolesList/role1");
				s.WaitFor("RoleWindow/infoView", "火灵");
				s.Do("click RoleWindow/bnDetails");
				Assert.Contains("skill3 (inactive)", s.WaitFor("RoleInfoWindow", "火灵"));
			}
		}

		/// <summary>
		/// The power goes from 120 to 135 when the cloth is worn (+15, as the tip says), to 155
		/// when the bronze sword is swapped for the iron one, and to 140 when the cloth is taken
		/// off. The bag then holds the bronze sword and the cloth, but not the iron sword, which is
		/// still worn.
		/// </summary>
		[Fact]
		public void WearingSwitchingAndTakingOffChangePowerAndBag()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click RoleWindow/equipsView/listEquips/equip1");
				s.WaitFor("RoleSwitchEquipWindow", "布衣");
				s.Do("click " + Cell(s, "RoleSwitchEquipWindow/listEquips", "布衣") + "/bnUse");
				s.WaitFor("RoleWindow/equipsView/txtPower", "135");
				Assert.Contains("物防:[-]25", s.Dump("RoleWindow/infoView"));
				s.WaitFor("TipLayer", "战斗力 +15");
				s.Do("click RoleWindow/equipsView/listEquips/equip0");
				s.WaitFor("EquipmentInfoWindow", "青铜剑");
				s.Do("click EquipmentInfoWindow/bnReplace");
				// The window's text may appear before its list is filled, so the list is waited on
				// separately before Cell reads it.
				s.WaitFor("RoleSwitchEquipWindow", "屠龙刀");
				s.WaitFor("RoleSwitchEquipWindow/listEquips", "铁剑");
				s.Do("click " + Cell(s, "RoleSwitchEquipWindow/listEquips", "铁剑") + "/bnUse");
				s.WaitFor("RoleWindow/equipsView/txtPower", "155");
				Assert.Contains("spriteWeapon sprite=\"weapon_2\"", s.Dump("RoleWindow/equipsView"));
				s.Do("click RoleWindow/equipsView/listEquips/equip1");
				s.WaitFor("EquipmentInfoWindow", "布衣");
				s.Do("click EquipmentInfoWindow/bnUnwear");
				s.WaitFor("RoleWindow/equipsView/txtPower", "140");
				s.WaitFor("RoleWindow/equipsView/listEquips/equip1", "default_dress");
				s.Do("click bottomBar/bnBag");
				s.WaitFor("BagUI", "listItems");
				s.Do("toggle BagUI/tabEquip");
				s.WaitFor("BagUI/listItems", "dress_1");
				string d = s.WaitFor("BagUI/listItems", "weapon_1");
				Assert.DoesNotContain("weapon_2", d);
			}
		}

		/// <summary>
		/// With level 36 and 5 yuan bao, the blade is refused for level and the reborn of the +1
		/// stone spirit is refused for yuan bao. The power, weapon and spirit count all stay as
		/// they were.
		/// </summary>
		[Fact]
		public void RefusedWearingAndRebornShowTheServersMessage()
		{
			using (Session s = Open(Seed(36, 0, 5)))
			{
				s.Do("click RoleWindow/equipsView/listEquips/equip0");
				s.WaitFor("EquipmentInfoWindow", "青铜剑");
				s.Do("click EquipmentInfoWindow/bnReplace");
				s.WaitFor("RoleSwitchEquipWindow", "屠龙刀");
				s.Do("click " + Cell(s, "RoleSwitchEquipWindow/listEquips", "屠龙刀") + "/bnUse");
				s.WaitFor("TipLayer", "等级不足，无法穿戴");
				Assert.Contains("txtPower label=\"120\"", s.Dump("RoleWindow/equipsView"));
				Assert.Contains("spriteWeapon sprite=\"weapon_1\"", s.Dump("RoleWindow/equipsView"));
				s.Do("click bottomBar/bnPets");
				s.WaitFor("GhostWindow", "元神数量：3/120");
				s.WaitFor("GhostWindow/ghostList", "石魈(+1)");
				s.Do("click " + Cell(s, "GhostWindow/ghostList", "石魈(+1)") + "/bnSell");
				s.WaitFor("MsgBoxLayer", "bnYes");
				// The dialog was waited on under MsgBoxLayer, but its button is clicked through
				// the MsgBoxUI(Clone) node.
				s.Do("click MsgBoxUI(Clone)/bnYes");
				s.WaitFor("TipLayer", "元宝不足");
				Assert.Contains("元神数量：3/120", s.Dump("GhostWindow"));
			}
		}

		/// <summary>
		/// With CyLevel 1, bnUse2 starts inactive. After bnUse3 is clicked, bnUse3 is inactive,
		/// bnUse2 is not, and skill 3's name is listed.
		/// </summary>
		[Fact]
		public void ChoosingTheRageSkillSetsTheSkillList()
		{
			using (Session s = Open(Seed(40, 1)))
			{
				s.Do("click RoleWindow/bnDetails");
				string d = s.WaitFor("RoleInfoWindow/list", "半月弯刀");
				Assert.Contains("bnUse2 (inactive)", d);
				s.Do("click RoleInfoWindow/list/skill3/bnUse3");
				d = s.WaitFor("RoleInfoWindow/list", "bnUse3 (inactive)");
				Assert.DoesNotContain("bnUse2 (inactive)", d);
				Assert.Contains("野蛮冲撞", d);
			}
		}

		/// <summary>
		/// Wing experience goes 0/100, then 60/100, then 20/200 (60 + 60 = 120, with 100 filling
		/// level 1), then 80/200 after the skin is picked. The three combs allow three feeds, and
		/// the fourth is refused.
		/// </summary>
		[Fact]
		public void TeasingTheWingRaisesItUnlocksASkinToWear()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click RoleWindow/bnWing");
				Assert.Contains("txtItemCount1 label=\"拥有:[fece6e]3[-]\"", s.WaitFor("WingWindow", "0/100"));
				s.Do("click WingWindow/bnNormal");
				s.WaitFor("WingWindow/txtWingExp", "60/100");
				s.WaitFor("TipLayer", "获得经验：[00FF00]60[-]");
				s.Do("click WingWindow/bnNormal");
				string d = s.WaitFor("WingWindow/txtWingExp", "20/200");
				Assert.Contains("txtPrg label=\"20%\"", s.Dump("WingWindow/spLevelStar"));
				Assert.Contains("生命+200", s.Dump("WingWindow/nextProp"));
				s.Do("click WingWindow/bnList");
				s.WaitFor("WingListWindow", "赤焰之翼");
				s.Do("click " + Cell(s, "WingListWindow/listWing", "赤焰之翼"));
				s.WaitFor("WingWindow/equipName", "1阶 赤焰之翼(+2)");
				Assert.Contains("leftWing sprite=\"wing_2\"", s.Dump("RoleWindow/equipsView"));
				s.Do("click WingWindow/bnNormal");
				s.WaitFor("WingWindow/txtWingExp", "80/200");
				s.Do("click WingWindow/bnNormal");
				s.WaitFor("TipLayer", "七彩梳不足");
			}
		}

		/// <summary>
		/// At level 9 each function refuses with its own opening level, and the wing window must
		/// not be on the top layer.
		/// </summary>
		[Fact]
		public void RoleFunctionsStayLockedBelowTheirLevels()
		{
			using (Session s = Open(Seed(9)))
			{
				s.Do("click RoleWindow/bnWing");
				s.WaitFor("TipLayer", "开放等级：34级");
				s.Do("click RoleWindow/bnZhuzhen");
				s.WaitFor("TipLayer", "开放等级：35级");
				s.Do("click RoleWindow/equipsView/bnQiangHun");
				s.WaitFor("TipLayer", "开放等级：10级");
				Assert.DoesNotContain("WingWindow", s.Dump("TopLayer"));
			}
		}

		[Fact]
		public void FightMatrixShowsTheFightersAndKeepsTheirPlaces()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click RoleWindow/bnDeploy");
				string d = s.WaitFor("RoleFightMatrixWindow", "上阵人数：2/4");
				Assert.Contains("spIcon sprite=\"zhanshi_nans\"", s.Dump("RoleFightMatrixWindow/cell1"));
				Assert.Contains("spIcon sprite=\"pet_1901\"", s.Dump("RoleFightMatrixWindow/cell2"));
				s.Do("click RoleFightMatrixWindow/bnClose");
				s.Do("frames 15");
				s.Do("click RoleWindow/bnDeploy");
				s.WaitFor("RoleFightMatrixWindow", "上阵人数：2/4");
				Assert.Contains("spIcon sprite=\"pet_1901\"", s.Dump("RoleFightMatrixWindow/cell2"));
				// The role dragged from place 1 to place 4 is kept there by the server: a new start shows it there.
				s.Do("drag RoleFightMatrixWindow/cell1 -120 280");
				s.Do("click RoleFightMatrixWindow/bnClose");
				// Quit ends only the player. The server keeps running with the saved data, so
				// startPlayer reconnects on the same httpPort.
				s.Quit();
				s.startPlayer();
				s.EnterGame();
				// As in Open, after this start's answer with the role's helpers.
				s.WaitForLog("收到服务器原始命令包:315", 2);
				// The log keeps the first start's lines, so this start's answer is the second;
				// exactly two confirms no extra answer arrived.
				Assert.Equal(2, Regex.Matches(s.Log, "收到服务器原始命令包:315").Count);
				s.Do("frames 1");
				s.Do("click bottomBar/bnRole");
				s.WaitFor("RoleWindow/infoView", "测试");
				s.Do("click RoleWindow/bnDeploy");
				s.WaitFor("RoleFightMatrixWindow/cell4", "zhanshi_nans");
				Assert.Contains("spIcon sprite=\"pet_1901\"", s.Dump("RoleFightMatrixWindow/cell2"));
				// Place 1 is left empty, so its avatar sprite name is blank.
				Assert.Contains("spIcon sprite=\"\"", s.Dump("RoleFightMatrixWindow/cell1/spAvatar"));
				Assert.DoesNotContain("Exception", s.Log);
			}
		}

		/// <summary>
		/// Adding the plain stone spirit to slot 2 puts its icon in the role list. Its details then
		/// show its grade bonus and its skill.
		/// </summary>
		[Fact]
		public void APetJoinsAFightSlotAndShowsItsDetails()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click RoleWindow/rolesList/role2/addFlag");
				string d = s.WaitFor("RoleSelectedGhostWindow", "石魈(+1)");
				s.WaitFor("RoleSelectedGhostWindow/ghostList", "石魈[-]");
				s.Do("click " + Cell(s, "RoleSelectedGhostWindow/ghostList", "石魈[-]") + "/bnAttack");
				s.WaitFor("RoleWindow/rolesList/role2", "pet_1902");
				s.Do("click RoleWindow/rolesList/role2");
				Assert.Contains("石魈", s.WaitFor("RoleWindow/infoView", "石魈"));
				s.Do("click RoleWindow/bnDetails");
				d = s.WaitFor("RoleInfoWindow", "pinjieDes");
				Assert.Contains("[aaaaaa]1品：生命+80[-]", d);
				Assert.Contains("爪击", d);
			}
		}

		/// <summary>
		/// Selling the plain stone spirit gives 20 soul jade at once, while the +1 one asks for
		/// confirmation first and yields 50 soul jade and 2 stones. The count goes from 3 to 2 to
		/// 1.
		/// </summary>
		[Fact]
		public void ResolvingAndRebornGiveUpPetsForSoulJadeAndStones()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click bottomBar/bnPets");
				s.WaitFor("GhostWindow", "元神数量：3/120");
				s.WaitFor("GhostWindow/ghostList", "石魈[-]");
				s.Do("click " + Cell(s, "GhostWindow/ghostList", "石魈[-]") + "/bnSell");
				s.WaitFor("TipLayer", "获得20魂玉");
				s.WaitFor("GhostWindow", "元神数量：2/120");
				s.WaitFor("GhostWindow/ghostList", "石魈(+1)");
				s.Do("click " + Cell(s, "GhostWindow/ghostList", "石魈(+1)") + "/bnSell");
				Assert.Contains("[47e51c]50[-]魂玉和[47e51c]2[-]个升品石", s.WaitFor("MsgBoxLayer", "bnYes"));
				s.Do("click MsgBoxUI(Clone)/bnYes");
				s.WaitFor("TipLayer", "获得[00ff00]50魂玉[-]");
				s.WaitFor("TipLayer", "升品石x2");
				Assert.Contains("元神数量：1/120", s.WaitFor("GhostWindow", "元神数量：1/120"));
			}
		}

		[Fact]
		public void SoulViewsShowTheStrengthAndBeastStages()
		{
			using (Session s = Open(Seed()))
			{
				// Both soul views open from the equipment view and are checked only for their
				// texts.
				s.Do("click RoleWindow/equipsView/bnQiangHun");
				string d = s.WaitFor("SoulView", "强魂");
				Assert.Contains("全身装备强化等级达到5", d);
				Assert.Contains("生命+100", d);
				s.Do("click SoulView/bnClose");
				s.Do("click RoleWindow/equipsView/bnShenHun");
				d = s.WaitFor("SoulView", "神魂");
				Assert.Contains("mCurrent label=\"当前神魂(1阶):\"", d);
				Assert.Contains("mNext label=\"下阶神魂(2阶):\"", d);
				Assert.Contains("神兽培养总等级达到8", d);
			}
		}

		/// <summary>
		/// Adding the +1 stone spirit to the formation activates one bond. Leveling the formation
		/// to 2 then leaves 1 of the 2 stones the next level needs, so the next level up is
		/// refused.
		/// </summary>
		[Fact]
		public void AHelperJoinsTheFormationWhichLevelsUpByItsCosts()
		{
			using (Session s = Open(Seed()))
			{
				s.Do("click RoleWindow/bnZhuzhen");
				s.WaitFor("ZhuzhenWindow", "阵图1级");
				s.Do("click ZhuzhenWindow/roleList/pet0/addFlag");
				s.WaitFor("RoleSelectedGhostWindow", "石魈(+1)");
				s.Do("click " + Cell(s, "RoleSelectedGhostWindow/ghostList", "石魈(+1)") + "/bnAttack");
				s.WaitFor("ZhuzhenWindow/roleList/pet0", "石魈(+1)");
				Assert.Contains("已激活情缘:1", s.Dump("ZhuzhenWindow/zhentuInfoView"));
				s.Do("click ZhuzhenWindow/bnUpLevel");
				string d = s.WaitFor("ZhuzhenWindow/zhentuInfoView", "阵图2级");
				Assert.Contains("阵魂石 [ff0000]1[-]/[3cc800]2[-]", d);
				Assert.Contains("当前10.00%属性转化", d);
				s.Do("click ZhuzhenWindow/bnUpLevel");
				s.WaitFor("TipLayer", "阵魂石不足");
				s.Do("toggle ZhuzhenWindow/toggTypes");
				s.WaitFor("ZhuzhenWindow/zhentuQingyuanInfoView", "火灵");
				// The fire spirit's bond row opens its details, which must show the bond as
				// active.
				s.Do("click " + Cell(s, "ZhuzhenWindow/zhentuQingyuanInfoView/qingyuanList", "火灵") + "/bnDetails");
				d = s.WaitFor("QingyuanWindow", "火石之缘");
				Assert.Contains("activeFlag sprite=\"yijihuo\"", d);
			}
		}
	}
}
