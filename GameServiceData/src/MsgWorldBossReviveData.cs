/*
 * Wraps one optional integer, CharacterId at tag 1, as a protobuf-net message. A value of 0 equals
 * the declared default and is left out of the output, so a reader cannot tell 0 from an absent
 * field.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgWorldBossReviveData")]
	public class MsgWorldBossReviveData : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private int _CharacterId = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
