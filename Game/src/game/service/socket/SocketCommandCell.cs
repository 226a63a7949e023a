using System.IO;
using game.service.data;

namespace game.service.socket
{
	/// <summary>
	/// One socket package. On the wire: int32 length of what follows, int32 command, uint32
	/// sequence number, then the protobuf body; all little-endian. The body goes through the one
	/// shared GameProtocols model.
	/// </summary>
	public class SocketCommandCell : ICommunicationCell
	{
		//包头长度：长度 + 命令 + 序号
		protected const int HEAD_LENGTH = 12;
		protected static readonly GameProtocols m_protocols = new GameProtocols();

		protected int m_nCommand;
		protected object m_objData;
		protected byte[] m_bytesBody;

		public int command
		{
			get { return m_nCommand; }
		}

		/**
		 * 消息体，收到的包在第一次取用时反序列化
		 * */
		public T getData<T>()
		{
			if(!(m_objData is T))
			{
				m_objData = m_protocols.Deserialize(new MemoryStream(m_bytesBody), null, typeof(T));
			}
			return (T)m_objData;
		}

		protected static int _readInt(byte[] bytes, int offset)
		{
			return bytes[offset] | bytes[offset + 1] << 8 | bytes[offset + 2] << 16 | bytes[offset + 3] << 24;
		}

		protected static void _writeInt(byte[] bytes, int offset, int value)
		{
			bytes[offset] = (byte)value;
			bytes[offset + 1] = (byte)(value >> 8);
			bytes[offset + 2] = (byte)(value >> 16);
			bytes[offset + 3] = (byte)(value >> 24);
		}
	}
}
