// Stand-in for Unity's engine (UnityEngine): WWW and WWWForm, real HTTP through System.Net.
// The request runs on a worker thread from construction; poll isDone (or yield the WWW from a
// coroutine). Mono's WebRequest follows the http_proxy / no_proxy environment variables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
	/// <summary>
	/// A Unity WWWForm switches to a multipart body once binary data is added, but this stub only
	/// ever builds the url-encoded body from AddField.
	/// </summary>
	public sealed class WWWForm
	{
		readonly StringBuilder m_body = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (m_body.Length > 0) m_body.Append('&');
			m_body.Append(WWW.EscapeURL(fieldName)).Append('=').Append(WWW.EscapeURL(value ?? ""));
		}
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public byte[] data { get { return Encoding.UTF8.GetBytes(m_body.ToString()); } }
		public Dictionary<string, string> headers
		{
			get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; }
		}
	}

	public sealed class WWW : IDisposable
	{
		readonly string m_url;
		volatile bool m_done;
		string m_error;
		byte[] m_bytes;

		public WWW(string url) : this(url, (WWWForm)null) { }
		public WWW(string url, WWWForm form)
		{
			m_url = url;
			byte[] body = form == null ? null : form.data;
			new Thread(() => fetch(body)) { IsBackground = true }.Start();
		}

		void fetch(byte[] body)
		{
			try
			{
				WebRequest req = WebRequest.Create(m_url);
				if (body != null)
				{
					req.Method = "POST";
					req.ContentType = "application/x-www-form-urlencoded";
					using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
				}
				using (WebResponse res = req.GetResponse()) m_bytes = read(res);
			}
			catch (WebException e)
			{
				HttpWebResponse res = e.Response as HttpWebResponse;
				if (res != null) { m_bytes = read(res); m_error = (int)res.StatusCode + " " + res.StatusDescription; }
				else m_error = e.Message;
			}
			catch (Exception e)
			{
				m_error = e.Message;
			}
			m_done = true;
		}

		static byte[] read(WebResponse res)
		{
			using (Stream s = res.GetResponseStream())
			using (MemoryStream m = new MemoryStream())
			{
				s.CopyTo(m);
				return m.ToArray();
			}
		}

		public string url { get { return m_url; } }
		public bool isDone { get { return m_done; } }
		// Null until the request has failed.
		public string error { get { return m_done ? m_error : null; } }
		public byte[] bytes { get { return m_done && m_bytes != null ? m_bytes : new byte[0]; } }
		public string text
		{
			get
			{
				byte[] b = bytes;
				int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(b, skip, b.Length - skip);
			}
		}
		/// <summary>
		/// Unity's Dispose aborts the download and frees the request, but this one is empty, so the
		/// worker thread keeps fetching and still sets the fields.
		/// </summary>
		public void Dispose() { }

		// UTF-8 percent-encoding with '+' for spaces, as Unity's WWW does.
		public static string EscapeURL(string s)
		{
			StringBuilder b = new StringBuilder();
			foreach (byte c in Encoding.UTF8.GetBytes(s))
			{
				if (c == ' ') b.Append('+');
				else if (c < 128 && (char.IsLetterOrDigit((char)c) || "-_.~".IndexOf((char)c) >= 0)) b.Append((char)c);
				else b.Append('%').Append(c.ToString("X2"));
			}
			return b.ToString();
		}
		public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s); }
	}
}
