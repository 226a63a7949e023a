/*
 * Carries a result reply as a protobuf-net message with two optional strings, Result at tag 1 and
 * ResultMsg at tag 2, and an optional integer CheerCounts at tag 3. Unknown fields read from the
 * wire are kept in extensionObject, so a re-serialized copy still contains them.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgWorldBossCheerResult")]
	public class MsgWorldBossCheerResult : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Created lazily through GetExtensionObject, so it stays null until an unknown field is
		/// read or an extension store is requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private string _Result = "";
		private string _ResultMsg = "";
		private int _CheerCounts = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		
		/// <summary>
		/// CheerCounts is a plain varint, so a negative count takes ten bytes on the wire, and a
		/// count of 0 equals the default and is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CheerCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CheerCounts
		{
			get { return _CheerCounts; }
			set { _CheerCounts = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
