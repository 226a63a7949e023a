using System.IO;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsLoginAndNoticeThenCachesTheDb()
		{
			using (Session s = Session.Start())
			{
				Assert.Contains("本地一服", s.WaitFor("LoginWindow", "txtServer"));
				Assert.Contains("欢迎进入游戏", s.Dump("SystemNoticeWindow"));
				s.Do("click LoginWindow/bnOK");
				s.WaitFor("PopLayer", "CreateRoleWindow");
				Assert.Single(Directory.GetFiles(Path.Combine(s.dir, "persistent/xxtl"), "*.wj"));
				s.Quit();
				s.startPlayer();
				s.WaitFor("LoginWindow", "bnOK");
				s.Do("click LoginWindow/bnOK");
				s.WaitFor("PopLayer", "CreateRoleWindow");
				Assert.Contains("直接取用本地数据", s.Log);
			}
		}
	}
}
