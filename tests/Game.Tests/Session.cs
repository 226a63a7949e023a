using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Game.Tests
{
	/// <summary>
	/// The game as its README starts it: GameServer on free loopback ports with a copy of its data,
	/// then UnityPlayer pointed at it through http_proxy, driven one player command at a time.
	/// </summary>
	public sealed class Session : IDisposable
	{
		public static readonly string root = _findRoot();
		public readonly string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		public readonly StringBuilder log = new StringBuilder();
		private Process m_server, m_player;

		public string dataDir { get { return Path.Combine(dir, "data"); } }

		/// <param name="seed">may change the server's data files (in dataDir) before it starts</param>
		public static Session Start(Action<Session> seed = null)
		{
			Session s = new Session();
			s._copy(Path.Combine(root, "stubs/GameServer/data"), s.dataDir);
			if (seed != null) seed(s);
			s.startServer();
			s.startPlayer();
			return s;
		}

		public void startServer()
		{
			m_server = _start(_exe("GameServer"), "0 0 \"" + dataDir + "\"", null);
			string line = m_server.StandardOutput.ReadLine() ?? string.Empty;
			httpPort = int.Parse(line.Split(' ')[3].Split(':')[1]);
			Process server = m_server;
			new Thread(() => { string l; while ((l = server.StandardOutput.ReadLine()) != null) lock (log) log.AppendLine(l); }) { IsBackground = true }.Start();
		}

		public int httpPort;

		/// <summary>Starts (or, after quit, starts again) the player with the same saved data.</summary>
		public void startPlayer()
		{
			m_player = _start(_exe("UnityPlayer"), string.Empty, "http://127.0.0.1:" + httpPort);
			m_player.ErrorDataReceived += (o, e) => { lock (log) log.AppendLine(e.Data); };
			m_player.BeginErrorReadLine();
		}

		/// <summary>Runs one player command; returns what it printed before "ok", throws on "error: ...".</summary>
		public string Do(string command)
		{
			m_player.StandardInput.WriteLine(command);
			StringBuilder sb = new StringBuilder();
			string line;
			while ((line = m_player.StandardOutput.ReadLine()) != null)
			{
				if (line == "ok") return sb.ToString();
				if (line.StartsWith("error: ")) throw new InvalidOperationException(command + ": " + line + "\n" + Log);
				sb.AppendLine(line);
			}
			throw new InvalidOperationException(command + ": the player ended\n" + Log);
		}

		public string Dump(string path = null) { return Do(path == null ? "dump" : "dump " + path); }

		/// <summary>Runs frames until the dump of path holds text; returns that dump.</summary>
		public string WaitFor(string path, string text, int maxFrames = 600)
		{
			for (int n = 0; n < maxFrames; n += 15)
			{
				string d = _tryDump(path);
				if (d != null && d.Contains(text)) return d;
				Do("frames 15");
			}
			throw new TimeoutException("no \"" + text + "\" in " + path + ":\n" + _tryDump(null) + "\n" + Log);
		}

		/// <summary>From the start to the main view, for an account that has its role.</summary>
		public void EnterGame()
		{
			WaitFor("LoginWindow", "bnOK");
			Do("click LoginWindow/bnOK");
			WaitFor("NormalLayer", "MainView");
			Do("frames 10"); // MainView.Start runs on its first frame
		}

		/// <summary>Ends GameServer, which closes its sockets as a stopped server does.</summary>
		public void StopServer()
		{
			m_server.Kill();
			m_server.WaitForExit();
		}

		public void Quit()
		{
			m_player.StandardInput.WriteLine("quit");
			m_player.WaitForExit(20000);
		}

		public string Log { get { lock (log) return log.ToString(); } }

		/// <summary>Runs frames until the log holds text count times, for what the game shows nowhere on screen.</summary>
		public void WaitForLog(string text, int count = 1)
		{
			for (int n = 0; Regex.Matches(Log, Regex.Escape(text)).Count < count; n += 15)
			{
				if (n >= 600) throw new TimeoutException("\"" + text + "\" not " + count + " times in the log:\n" + Log);
				Do("frames 15");
			}
		}

		private string _tryDump(string path)
		{
			try { return Dump(path); } catch (InvalidOperationException) { return null; }
		}

		private Process _start(string exe, string args, string proxy)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args);
			psi.UseShellExecute = false;
			psi.RedirectStandardInput = psi.RedirectStandardOutput = psi.RedirectStandardError = true;
			psi.StandardOutputEncoding = psi.StandardErrorEncoding = Encoding.UTF8;
			psi.WorkingDirectory = dir;
			psi.EnvironmentVariables["UNITY_PERSISTENT_DATA_PATH"] = Path.Combine(dir, "persistent");
			if (proxy != null) psi.EnvironmentVariables["http_proxy"] = proxy;
			Process p = Process.Start(psi);
			if (proxy == null)
			{
				p.ErrorDataReceived += (o, e) => { lock (log) log.AppendLine(e.Data); };
				p.BeginErrorReadLine();
			}
			return p;
		}

		private void _copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
		}

		/// <summary>The stand-in's program, where test.sh built it (BUILD_ROOT keeps one builder's output apart).</summary>
		private static string _exe(string name)
		{
			string buildRoot = Environment.GetEnvironmentVariable("BUILD_ROOT");
			return string.IsNullOrEmpty(buildRoot) ? Path.Combine(root, "stubs", name, "bin/Debug/net48", name + ".exe")
				: Path.Combine(buildRoot, "bin", name, "Debug/net48", name + ".exe");
		}

		private static string _findRoot()
		{
			string d = Environment.GetEnvironmentVariable("GAME_ROOT") ?? AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(d, "Game.sln"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
			return d;
		}

		public void Dispose()
		{
			foreach (Process p in new[] { m_player, m_server })
			{
				try { if (p != null && !p.HasExited) p.Kill(); } catch (Exception) { }
			}
			try { Directory.Delete(dir, true); } catch (Exception) { }
		}
	}
}
