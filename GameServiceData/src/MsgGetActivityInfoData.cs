/*
 * Protobuf-net message carrying two ints, CharacterId at tag 1 and ActivityId at tag 2. Each is
 * omitted on write when 0 and reads as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetActivityInfoData")]
	public class MsgGetActivityInfoData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _ActivityId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActivityId
		{
			get { return _ActivityId; }
			set { _ActivityId = value; }
		}
		/// <summary>
		/// Keeps fields with undeclared tags so they survive being decoded and encoded again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
