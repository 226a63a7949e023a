/*
 * Collects incoming bytes until the length prefix shows a whole package has arrived, then takes
 * out the command and body and returns any extra bytes, which start the next package.
 */
using System;
using System.IO;

namespace game.service.socket
{
	/**
	 * 接收的命令包，数据可能分多次到达
	 * */
	public class SocketReceivedCommandCell : SocketCommandCell
	{
		private MemoryStream m_msReceived = new MemoryStream();

		/**
		 * 追加收到的字节，整包收齐时返回true，rest为整包之后多出的字节（没有则为空数组）
		 * */
		public bool appendBytes(byte[] bytes, out byte[] rest)
		{
			rest = new byte[0];
			m_msReceived.Write(bytes, 0, bytes.Length);
			int nReceived = (int)m_msReceived.Length;
			byte[] buffer = m_msReceived.GetBuffer();
			// The 4-byte length must arrive first; a length of 20 needs 24 bytes in all.
			if(nReceived < 4 || nReceived < 4 + _readInt(buffer, 0))
			{
				return false;
			}
			int nTotal = 4 + _readInt(buffer, 0);
			m_nCommand = _readInt(buffer, 4);
			m_bytesBody = new byte[nTotal - HEAD_LENGTH];
			Buffer.BlockCopy(buffer, HEAD_LENGTH, m_bytesBody, 0, m_bytesBody.Length);
			rest = new byte[nReceived - nTotal];
			Buffer.BlockCopy(buffer, nTotal, rest, 0, rest.Length);
			m_msReceived = null;
			return true;
		}
	}
}
