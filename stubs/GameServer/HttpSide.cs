// Stand-in for the game's servers (not rebuilt): the HTTP side. Answers plain and proxy-style
// requests (absolute URI in the request line) by path, whatever host is named:
//   .../client_config/plats/<plat>.json  start-up config (data/config.json, $HTTP $TCP $DBVER filled in)
//   /db/...                              zlib-compressed JSON of all config tables (data/tables*.json)
//   /center/login                        login center: checks the request's sign, issues the game login
//   /center/order                        order center: checks the sign, issues an unpaid order (Handlers.MainFunctions)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using LitJson;

namespace GameServer
{
	class HttpSide
	{
		public int port;
		private TcpListener m_listener;
		private int m_tcpPort;
		private string m_config;
		private byte[] m_db;

		public HttpSide(int port, int tcpPort, string dataDir)
		{
			m_listener = new TcpListener(IPAddress.Loopback, port);
			m_listener.Start();
			this.port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
			m_tcpPort = tcpPort;
			// Compact JSON: the client's local cache reader splits the text on "}}," at table ends.
			// Each data/tables*.json holds rows of some tables; they are joined table by table, row by row.
			JsonData db = new JsonData();
			db.SetJsonType(JsonType.Object);
			foreach (string f in Directory.GetFiles(dataDir, "tables*.json"))
			{
				foreach (KeyValuePair<string, JsonData> table in JsonMapper.ToObject(File.ReadAllText(f)))
				{
					if (!db.ContainsKey(table.Key)) db[table.Key] = table.Value;
					else foreach (KeyValuePair<string, JsonData> row in table.Value) db[table.Key][row.Key] = row.Value;
				}
			}
			m_db = zlib(Encoding.UTF8.GetBytes(compact(db.ToJson())));
			// The client names its DB cache after the DB URL, so the URL carries the data's hash.
			string dbVer = md5(m_db).Substring(0, 8);
			m_config = File.ReadAllText(Path.Combine(dataDir, "config.json")).Replace("$HTTP", "http://127.0.0.1:" + this.port)
				.Replace("$TCP", tcpPort + string.Empty).Replace("$DBVER", dbVer);
			new Thread(_accept) { IsBackground = true }.Start();
		}

		private void _accept()
		{
			while (true)
			{
				TcpClient c = m_listener.AcceptTcpClient();
				ThreadPool.QueueUserWorkItem(_serve, c);
			}
		}

		private void _serve(object o)
		{
			using (TcpClient c = (TcpClient)o)
			{
				try
				{
					NetworkStream ns = c.GetStream();
					string[] req = _line(ns).Split(' ');
					Dictionary<string, string> heads = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					for (string h = _line(ns); h.Length > 0; h = _line(ns))
					{
						int i = h.IndexOf(':');
						heads[h.Substring(0, i).Trim()] = h.Substring(i + 1).Trim();
					}
					string v;
					if (heads.TryGetValue("Expect", out v) && v.ToLower() == "100-continue") _write(ns, "HTTP/1.1 100 Continue\r\n\r\n");
					byte[] body = new byte[heads.TryGetValue("Content-Length", out v) ? int.Parse(v) : 0];
					for (int r = 0; r < body.Length; ) r += ns.Read(body, r, body.Length - r);

					string path = req[1].StartsWith("http") ? new Uri(req[1]).AbsolutePath : req[1].Split('?')[0];
					string type = "application/json; charset=utf-8", status = "200 OK";
					byte[] res;
					if (path.Contains("/client_config/") && path.EndsWith(".json")) res = Encoding.UTF8.GetBytes(m_config);
					else if (path.StartsWith("/db/")) { res = m_db; type = "application/octet-stream"; }
					else if (path == "/center/login") res = Encoding.UTF8.GetBytes(_centerLogin(_form(Encoding.UTF8.GetString(body), "data")));
					else if (path == "/center/order") res = Encoding.UTF8.GetBytes(Handlers.centerOrder(_form(Encoding.UTF8.GetString(body), "data")));
					else { res = Encoding.UTF8.GetBytes("not found"); type = "text/plain"; status = "404 Not Found"; }

					Console.WriteLine("GameServer http " + req[0] + " " + path + " -> " + status);
					_write(ns, "HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + res.Length + "\r\nConnection: close\r\n\r\n");
					ns.Write(res, 0, res.Length);
				}
				catch (Exception e)
				{
					Console.WriteLine("GameServer http error: " + e.Message);
				}
			}
		}

		/// <summary>
		/// The client posts {account, loginData, sid, pid, subPid, machineCode, currTimeMills, validate};
		/// the reply tells it where the game server is and what to log in with there.
		/// </summary>
		private string _centerLogin(string json)
		{
			JsonData d = JsonMapper.ToObject(json);
			string account = d["account"] + string.Empty, sid = d["sid"] + string.Empty;
			// The client signs currTimeMills as its double's text.
			string ts = double.Parse(d["currTimeMills"].ToJson().Trim('"'), CultureInfo.InvariantCulture) + string.Empty;
			JsonData r = new JsonData();
			if (account.Length == 0 || md5(Encoding.Default.GetBytes("LOGIN_SIGN_SALT_PLACEHOLDER" + account + sid + ts)) != d["validate"] + string.Empty)
			{
				r["resultType"] = "sign_error";
				r["platformErrorMsg"] = "validate";
				return r.ToJson();
			}
			JsonData player = new JsonData();
			player["userId"] = account;
			player["pwd"] = Account.issueToken(account);
			r["resultType"] = "ok";
			r["sid"] = sid;
			r["host"] = "127.0.0.1";
			r["port"] = m_tcpPort;
			r["userPlayer"] = player;
			return r.ToJson();
		}

		private static string _form(string body, string key)
		{
			foreach (string kv in body.Split('&'))
			{
				int i = kv.IndexOf('=');
				if (i > 0 && kv.Substring(0, i) == key) return Uri.UnescapeDataString(kv.Substring(i + 1).Replace('+', ' '));
			}
			return "{}";
		}

		private static string _line(Stream s)
		{
			StringBuilder sb = new StringBuilder();
			for (int b = s.ReadByte(); b != '\n'; b = s.ReadByte())
			{
				if (b < 0) throw new IOException("connection closed");
				if (b != '\r') sb.Append((char)b);
			}
			return sb.ToString();
		}

		private static void _write(Stream s, string text)
		{
			byte[] b = Encoding.ASCII.GetBytes(text);
			s.Write(b, 0, b.Length);
		}

		/// <summary>Drops the whitespace outside strings.</summary>
		public static string compact(string json)
		{
			StringBuilder sb = new StringBuilder();
			bool inString = false;
			for (int i = 0; i < json.Length; i++)
			{
				char c = json[i];
				if (inString)
				{
					sb.Append(c);
					if (c == '\\') sb.Append(json[++i]);
					else if (c == '"') inString = false;
				}
				else if (c == '"') { inString = true; sb.Append(c); }
				else if (!char.IsWhiteSpace(c)) sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>zlib: 2-byte header, deflate body, big-endian Adler-32 of the plain bytes.</summary>
		public static byte[] zlib(byte[] data)
		{
			MemoryStream ms = new MemoryStream();
			ms.WriteByte(0x78);
			ms.WriteByte(0x9C);
			using (DeflateStream ds = new DeflateStream(ms, CompressionMode.Compress, true))
			{
				ds.Write(data, 0, data.Length);
			}
			uint a = 1, b = 0;
			foreach (byte x in data)
			{
				a = (a + x) % 65521;
				b = (b + a) % 65521;
			}
			uint adler = (b << 16) | a;
			for (int shift = 24; shift >= 0; shift -= 8) ms.WriteByte((byte)(adler >> shift));
			return ms.ToArray();
		}

		public static string md5(byte[] data)
		{
			return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(data)).Replace("-", string.Empty).ToUpper();
		}
	}
}
