/*
 * Holds one optional string, Access_token at tag 1, as a protobuf-net message. An empty token
 * equals the default and is omitted, so an empty message and a message with an empty token read
 * back the same.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrucPlatform360")]
	public class StrucPlatform360 : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private string _Access_token = "";

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Access_token
		{
			get { return _Access_token; }
			set { _Access_token = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
