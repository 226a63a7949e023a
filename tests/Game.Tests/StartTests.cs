/*
 * Seeds a test table whose random-name rows all give 甲 and 乙, and checks the login window and the
 * system notice. It then checks that entering draws "甲乙" and caches one .wj file, and that a
 * restarted player reuses that file.
 */
using System.IO;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsLoginAndNoticeThenCachesTheDb()
		{
			// Every CRandomName row gives the same parts, so the drawn name is known.
			string rows = "{\"CRandomName\":{";
			// Builds rows "1" to "5", with a comma before each row but the first.
			for (int i = 1; i <= 5; i++) rows += (i > 1 ? "," : "") + "\"" + i + "\":{\"id\":" + i + ",\"familyName\":\"甲\",\"name\":\"乙\"}";
			using (Session s = Session.Start(x => File.WriteAllText(Path.Combine(x.dataDir, "tables.test.json"), rows + "}}")))
			{
				Assert.Contains("本地一服", s.WaitFor("LoginWindow", "txtServer"));
				s.WaitFor("SystemNoticeWindow", "欢迎进入游戏");
				s.Do("click LoginWindow/bnOK");
				Assert.Contains("txtName label=\"甲乙\"", s.WaitFor("PopLayer", "CreateRoleWindow"));
				Assert.Single(Directory.GetFiles(Path.Combine(s.dir, "persistent/xxtl"), "*.wj"));
				s.Quit();
				s.startPlayer();
				s.WaitFor("LoginWindow", "bnOK");
				s.Do("click LoginWindow/bnOK");
				s.WaitFor("PopLayer", "CreateRoleWindow");
				// This log line shows that the second entry took the locally cached data.
				Assert.Contains("直接取用本地数据", s.Log);
			}
		}
	}
}
