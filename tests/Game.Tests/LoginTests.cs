/*
 * End-to-end login tests, each on a fresh Session. A Session starts GameServer on a copy of its
 * data, which edit may first rewrite, then drives the player by command lines. Assertions read
 * dumps of the UI tree and the combined log. withRole gives the account a nickname, so login goes
 * to the main view instead of role creation. secondServer adds another server entry in a chosen
 * state. otherDevice logs the same account in from a second player process.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Game.Tests
{
	/// <summary>Platform login and server list, create role, enter the game, leave and come back.</summary>
	public class LoginTests
	{
		/// <summary>
		/// Replaces every occurrence of from; if from does not occur, the file is written back
		/// unchanged and the test runs on the default data.
		/// </summary>
		private static void edit(Session s, string file, string from, string to)
		{
			string p = Path.Combine(s.dataDir, file);
			File.WriteAllText(p, File.ReadAllText(p).Replace(from, to));
		}

		private static void withRole(Session s)
		{
			edit(s, "account.json", "\"NickName\": \"\"", "\"NickName\": \"李逍遥\"");
		}

		/// <summary>A second server, id 2, listed first; state 0 is maintenance.</summary>
		private static void secondServer(Session s, int state)
		{
			// Anchors on the end of the first server entry and appends the second after it, with
			// the same placeholders the first entry uses.
			string first = "\"db\": \"$HTTP/db/tables_$DBVER.bin\" }";
			edit(s, "config.json", first, first + ", { \"id\": 2, \"sid\": \"s2\", \"name\": \"本地二服\", \"state\": " + state
				+ ", \"openTime\": \"2015-01-01 00:00:00\", \"forced_by_version\": \"\", \"host\": \"127.0.0.1\", \"port\": $TCP, \"db\": \"$HTTP/db/tables_$DBVER.bin\" }");
		}

		[Fact]
		public void PlatformLoginOnTheServerPickedFromTheList()
		{
			using (Session s = Session.Start(x => { withRole(x); secondServer(x, 1); }))
			{
				// The window starts on the second server; picking item 1 switches to the first,
				// which the log then confirms as sid s1.
				Assert.Contains("本地二服", s.WaitFor("LoginWindow", "txtServer"));
				s.Do("click LoginWindow/bnSelectServer");
				s.WaitFor("listServers", "item(Clone)1");
				s.Do("click listServers/item(Clone)1");
				// Two frames let the selection reach the label before the dump.
				s.Do("frames 2");
				Assert.Contains("1区-本地一服", s.Dump("LoginWindow/txtServer"));
				s.Do("click LoginWindow/bnOK");
				s.WaitFor("NormalLayer", "MainView");
				Assert.Contains("login succeeded: sid=uc", s.Log);
				Assert.Contains("sid:, s1,", s.Log);
			}
		}

		[Fact]
		public void CreateRoleWithARandomNameEntersTheGame()
		{
			using (Session s = Session.Start())
			{
				s.WaitFor("LoginWindow", "bnOK");
				s.Do("click LoginWindow/bnOK");
				// `label="` is present even for an empty label, so this waits only for the label;
				// the regex then requires one of the generated names.
				string name = s.WaitFor("CreateRoleWindow/txtName", "label=\"");
				Assert.Matches("label=\"[李赵林王苏](逍遥|灵儿|月如|小虎|媚)\"", name);
				s.Do("toggle CreateRoleWindow/sex1");
				s.Do("drag CreateRoleWindow/roles -450 0");
				s.Do("click CreateRoleWindow/BnStart");
				string top = s.WaitFor("MainView/topBar", "txtLevel");
				// Cuts the dump line down to its label part, so the top bar must show the same
				// generated name.
				Assert.Contains(name.Substring(name.IndexOf("label=")), top);
				Assert.Contains("roleIcon sprite=\"daoshi_nv\"", top);
				Assert.Contains("profFlag sprite=\"prof_flag_2\"", top);
				Assert.DoesNotContain("Exception", s.Log);
			}
		}

		[Fact]
		public void EnterGameShowsTheRoleInTheBars()
		{
			using (Session s = Session.Start(x =>
			{
				withRole(x);
				// The from text must match the stats line in account.json exactly, spacing
				// included.
				edit(x, "account.json", "\"Level\": 1, \"Exp\": 0, \"MaxExp\": 100, \"Coin\": 5000, \"YuanBao\": 100", "\"Level\": 12, \"Exp\": 30, \"MaxExp\": 120, \"Coin\": 123456, \"YuanBao\": 888");
			}))
			{
				s.EnterGame();
				string top = s.WaitFor("MainView/topBar", "txtLevel");
				// Exp, coins and power may move at once with the pushes that follow (offline fights, pets).
				foreach (string t in new[] { "txtName label=\"李逍遥\"", "txtLevel label=\"LV.12\"", "txtYuanBao label=\"888\"", "txtCoin label=\"12." })
					Assert.Contains(t, top);
				// Exp 30 of MaxExp 120 is 25%, so the pattern allows later pushes to raise it up
				// to 99%.
				Assert.Matches("txtExp label=\"经验值： [2-9][0-9]%\"", top);
				Assert.Matches("txtPower label=\"[1-9][0-9]*\"", top);
				Assert.Contains("bnBag", s.Dump("TopLayer/bottomBar"));
				Assert.DoesNotContain("Exception", s.Log);
			}
		}

		[Fact]
		public void PutOutByAnotherLoginBackToLoginAndReenter()
		{
			using (Session s = Session.Start(withRole))
			{
				s.EnterGame();
				// The second login of the same account puts this player out, which the message box
				// below shows.
				otherDevice(s);
				string box = s.WaitFor("MsgBoxLayer", "您的账号已在别处登录");
				Assert.Contains("重新登录", box);
				s.Do("click MsgBoxUI/bnOK");
				s.EnterGame();
				Assert.Contains("李逍遥", s.Dump("MainView/topBar/txtName"));
				// Killing the server closes the player's socket, so the disconnect box must
				// appear.
				s.StopServer();
				Assert.Contains("重新登录", s.WaitFor("MsgBoxLayer", "网络连接已经断开"));
			}
		}

		[Fact]
		public void RefusedLoginAndRoleShowTheirMessages()
		{
			// State 0 puts the server the window starts on into maintenance, so the first bnOK is
			// refused. After switching to item 1, the account has no role and gets the create-role
			// window.
			using (Session s = Session.Start(x => secondServer(x, 0)))
			{
				s.WaitFor("LoginWindow", "bnOK");
				s.Do("click LoginWindow/bnOK");
				Assert.Contains("当前服务器正在维护", s.WaitFor("MsgBoxLayer", "txtContent"));
				s.Do("click MsgBoxUI/bnOK");
				s.Do("click LoginWindow/bnSelectServer");
				s.WaitFor("listServers", "item(Clone)1");
				s.Do("click listServers/item(Clone)1");
				s.Do("click LoginWindow/bnOK");
				s.WaitFor("PopLayer", "CreateRoleWindow");
				// Thirteen characters; the server is expected to refuse the name length.
				s.Do("input CreateRoleWindow/inputName 一二三四五六七八九十一二三");
				s.Do("click CreateRoleWindow/BnStart");
				string box = s.WaitFor("MsgBoxLayer", "创建角色失败");
				Assert.Contains("名字长度不正确", box);
			}
		}

		/// <summary>The same account logging in from another player, which then quits.</summary>
		private static void otherDevice(Session s)
		{
			string buildRoot = System.Environment.GetEnvironmentVariable("BUILD_ROOT");
			// The same executable location rule as Session uses for its own processes.
			string exe = string.IsNullOrEmpty(buildRoot) ? Path.Combine(Session.root, "stubs/UnityPlayer/bin/Debug/net48/UnityPlayer.exe")
				: Path.Combine(buildRoot, "bin/UnityPlayer/Debug/net48/UnityPlayer.exe");
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\"");
			psi.UseShellExecute = false;
			psi.RedirectStandardInput = psi.RedirectStandardOutput = psi.RedirectStandardError = true;
			psi.WorkingDirectory = s.dir;
			// A separate persistent data directory keeps the second player's saved data apart from
			// the first player's. The same proxy sends it to the same server.
			psi.EnvironmentVariables["UNITY_PERSISTENT_DATA_PATH"] = Path.Combine(s.dir, "other");
			psi.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + s.httpPort;
			using (Process p = Process.Start(psi))
			{
				// Reading stderr asynchronously with no handler discards it but keeps the pipe
				// drained, so the player is not blocked writing its log.
				p.BeginErrorReadLine();
				// Each command answers one line, and each ReadLine consumes it to keep the two
				// sides in step. The click answers an error line until bnOK exists and is active,
				// so up to 40 rounds of 15 frames are tried.
				for (int i = 0; i < 40; i++)
				{
					p.StandardInput.WriteLine("frames 15");
					p.StandardOutput.ReadLine();
					p.StandardInput.WriteLine("click LoginWindow/bnOK");
					if (p.StandardOutput.ReadLine() == "ok") break;
				}
				// 150 frames let the login finish before quit; ReadToEnd drains the remaining
				// answers and the wait is capped at 20 s.
				p.StandardInput.WriteLine("frames 150");
				p.StandardInput.WriteLine("quit");
				p.StandardOutput.ReadToEnd();
				p.WaitForExit(20000);
			}
		}
	}
}
