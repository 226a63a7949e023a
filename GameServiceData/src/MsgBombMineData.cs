/*
 * Defines a protobuf-net contract carrying a character id and an int BowbType, and a result
 * contract carrying two strings and a repeated list of StructGetMine entries. The int fields use
 * varint encoding and default to 0, which is left off the wire. As a result, a BowbType of 0 and
 * an unsent one read back the same.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBombMineData")]
	public class MsgBombMineData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Tag 2 holds any int, because nothing in this class limits it to a set of values. A
		/// negative value takes ten bytes on the wire.
		/// </summary>
		private int _BowbType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BowbType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BowbType
		{
			get { return _BowbType; }
			set { _BowbType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBombMineResult")]
	public class MsgBombMineResult : global::ProtoBuf.IExtensible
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
		/// Created with the object and exposed without a setter. Protobuf-net adds decoded
		/// StructGetMine entries to it and writes one tag-3 sub-message per entry, so an empty list
		/// sends nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructGetMine> _Mines = new global::System.Collections.Generic.List<StructGetMine>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Mines", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructGetMine> Mines
		{
			get { return _Mines; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
