// Stand-in for ZOutputStream of the ComponentAce zlib library (the rest of it is not in the project):
// compiled into Game, it inflates through System.IO.Compression and checks the trailer with the project's Adler32.
using System;
using System.IO;
using System.IO.Compression;

namespace ComponentAce.Compression.Libs.zlib
{
	/// <summary>
	/// Takes zlib-wrapped data (2-byte header, deflate body, big-endian Adler-32) by Write and writes
	/// the inflated bytes to the wrapped stream once Flush or Close is called.
	/// </summary>
	public class ZOutputStream : Stream
	{
		private Stream m_out;
		private MemoryStream m_in = new MemoryStream();
		private bool m_bFinished = false;

		public ZOutputStream(Stream out_Renamed)
		{
			m_out = out_Renamed;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (m_bFinished)
			{
				throw new IOException("ZOutputStream: write after finish");
			}
			m_in.Write(buffer, offset, count);
		}

		public override void Flush()
		{
			finish();
			m_out.Flush();
		}

		public override void Close()
		{
			try
			{
				finish();
			}
			finally
			{
				m_out.Close();
			}
		}

		private void finish()
		{
			if (m_bFinished || m_in.Length == 0)
			{
				return;
			}
			m_bFinished = true;
			byte[] src = m_in.ToArray();
			if (src.Length < 6 || (src[0] & 0x0f) != 8 || ((src[0] << 8) | src[1]) % 31 != 0 || (src[1] & 0x20) != 0)
			{
				throw new IOException("incorrect header check");
			}
			MemoryStream inflated = new MemoryStream();
			using (DeflateStream ds = new DeflateStream(new MemoryStream(src, 2, src.Length - 6), CompressionMode.Decompress))
			{
				ds.CopyTo(inflated);
			}
			byte[] buf = inflated.ToArray();
			int n = src.Length;
			long expected = ((long)src[n - 4] << 24) | ((long)src[n - 3] << 16) | ((long)src[n - 2] << 8) | src[n - 1];
			if (new Adler32().adler32(1, buf, 0, buf.Length) != expected)
			{
				throw new IOException("incorrect data check");
			}
			m_out.Write(buf, 0, buf.Length);
		}

		public override bool CanRead { get { return false; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return !m_bFinished; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
	}
}
