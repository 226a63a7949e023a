/*
 * Carries one optional string, AuthorizationCode at tag 1, as a length-delimited protobuf-net
 * field. The value starts as an empty string, which is never written, so a missing code reads back
 * as empty rather than null.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrucPlatform39")]
	public class StrucPlatform39 : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private string _AuthorizationCode = "";

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"AuthorizationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AuthorizationCode
		{
			get { return _AuthorizationCode; }
			set { _AuthorizationCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
