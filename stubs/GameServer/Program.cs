// Stand-in for the game's servers (not rebuilt): starts the HTTP side (start-up config, table DB,
// login center) and the TCP side (game socket) on 127.0.0.1.
// Usage: mono GameServer.exe [httpPort [tcpPort [dataDir]]]
// or GAMESERVER_HTTP_PORT, GAMESERVER_TCP_PORT, GAMESERVER_DATA; port 0 takes any free port.
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
	static class Program
	{
		static void Main(string[] args)
		{
			string http = _arg(args, 0, "GAMESERVER_HTTP_PORT", "8080");
			int tcpPort = int.Parse(_arg(args, 1, "GAMESERVER_TCP_PORT", http == "0" ? "0" : (int.Parse(http) + 1) + string.Empty));
			string dataDir = _arg(args, 2, "GAMESERVER_DATA", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));

			Account.load(dataDir);
			TcpSide tcp = new TcpSide(tcpPort);
			HttpSide web = new HttpSide(int.Parse(http), tcp.port, dataDir);
			Console.WriteLine("GameServer listening: http 127.0.0.1:" + web.port + " tcp 127.0.0.1:" + tcp.port + " data " + dataDir);
			Console.Out.Flush();
			Thread.Sleep(Timeout.Infinite);
		}

		private static string _arg(string[] args, int i, string env, string def)
		{
			if (args.Length > i) return args[i];
			string v = Environment.GetEnvironmentVariable(env);
			return string.IsNullOrEmpty(v) ? def : v;
		}
	}
}
