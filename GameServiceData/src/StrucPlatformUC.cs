/*
 * Wraps one optional string, Sid at tag 1, in a protobuf-net message. Because the default is the
 * empty string, an unset Sid produces no bytes and deserializes as an empty string, not null.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrucPlatformUC")]
	public class StrucPlatformUC : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private string _Sid = "";

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Sid
		{
			get { return _Sid; }
			set { _Sid = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
