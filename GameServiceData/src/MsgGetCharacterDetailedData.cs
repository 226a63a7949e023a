/*
 * Protobuf-net message of two ints, CharacterId at tag 1 and QueryId at tag 2. Both default to 0
 * and are omitted from the encoding when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetCharacterDetailedData")]
	public class MsgGetCharacterDetailedData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Independent of CharacterId, so setting both to the same number still writes two separate
		/// fields.
		/// </summary>
		private int _QueryId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"QueryId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int QueryId
		{
			get { return _QueryId; }
			set { _QueryId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
