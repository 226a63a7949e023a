/*
 * Holds two optional strings, Result at tag 1 and ResultMsg at tag 2, as a protobuf-net message.
 * These tags and types match the first two fields of MsgWorldBossCheerResult.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgWorldBossReviveResult")]
	public class MsgWorldBossReviveResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private string _Result = "";
		private string _ResultMsg = "";

		/// <summary>
		/// Both strings start empty rather than null. An empty string equals the DefaultValue and
		/// is skipped when writing, so a reader gets an empty string back, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
