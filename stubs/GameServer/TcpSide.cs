// Stand-in for the game's servers (not rebuilt): the TCP side. Each packet, both ways, is
// int32 LE N (bytes that follow) + int32 LE command + uint32 LE sequence + protobuf body
// (GameProtocols). A reply carries the request's command and sequence; a push carries sequence 0.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using game.service.data;

namespace GameServer
{
	class TcpSide
	{
		public int port;
		private TcpListener m_listener;

		public TcpSide(int port)
		{
			m_listener = new TcpListener(IPAddress.Loopback, port);
			m_listener.Start();
			this.port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
			new Thread(_accept) { IsBackground = true }.Start();
		}

		private void _accept()
		{
			while (true)
			{
				Session s = new Session(m_listener.AcceptTcpClient());
				new Thread(s.run) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>One client connection and what it has logged in as.</summary>
	class Session
	{
		private static readonly GameProtocols s_model = new GameProtocols();
		private TcpClient m_client;
		private NetworkStream m_stream;
		private int m_cmd;
		private uint m_seq;
		/// <summary>The account user id after LOGIN, 0 before.</summary>
		public int userId;
		/// <summary>Set by ROLE_LOGIN.</summary>
		public bool roleOnline;

		public Session(TcpClient client)
		{
			m_client = client;
			m_stream = client.GetStream();
		}

		public void run()
		{
			try
			{
				byte[] head;
				while ((head = _read(4)) != null)
				{
					byte[] rest = _read(BitConverter.ToInt32(head, 0));
					m_cmd = BitConverter.ToInt32(rest, 0);
					m_seq = BitConverter.ToUInt32(rest, 4);
					Handlers.dispatch(this, m_cmd, new MemoryStream(rest, 8, rest.Length - 8));
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("GameServer tcp: " + e.Message);
			}
			m_client.Close();
		}

		public T read<T>(Stream body)
		{
			return (T)s_model.Deserialize(body, null, typeof(T));
		}

		/// <summary>Answers the command being handled.</summary>
		public void reply(object msg)
		{
			_send(m_cmd, m_seq, msg);
		}

		/// <summary>Sends a message the client did not ask for (a sync).</summary>
		public void push(int cmd, object msg)
		{
			_send(cmd, 0, msg);
		}

		private void _send(int cmd, uint seq, object msg)
		{
			MemoryStream ms = new MemoryStream();
			ms.SetLength(12);
			ms.Position = 12;
			s_model.Serialize(ms, msg);
			ms.Position = 0;
			ms.Write(BitConverter.GetBytes((int)ms.Length - 4), 0, 4);
			ms.Write(BitConverter.GetBytes(cmd), 0, 4);
			ms.Write(BitConverter.GetBytes(seq), 0, 4);
			lock (this)
			{
				m_stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
			}
		}

		private byte[] _read(int n)
		{
			byte[] buf = new byte[n];
			for (int r = 0; r < n; )
			{
				int got = m_stream.Read(buf, r, n - r);
				if (got <= 0) return null;
				r += got;
			}
			return buf;
		}
	}
}
