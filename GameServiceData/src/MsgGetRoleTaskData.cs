/*
 * Protobuf-net message of two varint ints, CharacterId at tag 1 and RequestType at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetRoleTaskData")]
	public class MsgGetRoleTaskData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// RequestType defaults to 1, not 0. A 1 is left out when written and an absent tag 2 reads
		/// back as 1, while 0 is written explicitly.
		/// </summary>
		private int _RequestType = 1;
		[ProtoMember(2, IsRequired = false, Name=@"RequestType", DataFormat = DataFormat.TwosComplement), DefaultValue(1)]
		public int RequestType
		{
			get { return _RequestType; }
			set { _RequestType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
