/*
 * Builds the outgoing bytes by serializing the data after a 12-byte gap, then filling the gap with
 * length, command and sequence number; packageData stays null until package runs.
 */
using System.IO;

namespace game.service.socket
{
	/**
	 * 发送的命令包
	 * */
	public class SocketSendCommandCell : SocketCommandCell
	{
		private byte[] m_bytesPackage;

		public SocketSendCommandCell(int cmd, object data)
		{
			m_nCommand = cmd;
			m_objData = data;
		}

		public byte[] packageData
		{
			get { return m_bytesPackage; }
		}

		/**
		 * 打包，unique为本次发送的序号
		 * */
		public void package(uint unique)
		{
			MemoryStream ms = new MemoryStream();
			ms.SetLength(HEAD_LENGTH);
			ms.Position = HEAD_LENGTH;
			if(m_objData != null)
			{
				m_protocols.Serialize(ms, m_objData);
			}
			byte[] bytes = ms.ToArray();
			// The length leaves out its own 4 bytes.
			_writeInt(bytes, 0, bytes.Length - 4);
			_writeInt(bytes, 4, m_nCommand);
			_writeInt(bytes, 8, (int)unique);
			m_bytesPackage = bytes;
		}
	}
}
