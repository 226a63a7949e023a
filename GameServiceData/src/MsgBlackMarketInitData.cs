/*
 * Defines a protobuf-net contract with one character id, and a result contract with two strings
 * and a repeated list of StructBlackMarketGoodsInfo entries. Scalar fields default to 0 or an
 * empty string and are omitted from the wire at that value.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBlackMarketInitData")]
	public class MsgBlackMarketInitData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBlackMarketInitResult")]
	public class MsgBlackMarketInitResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// The list is readonly and get-only, so it exists from construction and is not replaced.
		/// Protobuf-net appends each decoded entry and writes each item as its own length-delimited
		/// tag-3 sub-message, in list order. An empty list writes no tag 3 at all, and reading such
		/// a message leaves Goods empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructBlackMarketGoodsInfo> _Goods = new global::System.Collections.Generic.List<StructBlackMarketGoodsInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructBlackMarketGoodsInfo> Goods
		{
			get { return _Goods; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
