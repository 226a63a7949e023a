/*
 * Defines four protobuf-net contracts for item operations, in two name-paired sets. Each input
 * carries a character id and an item id, and each result carries a result string and an optional
 * nested SturctItemInfo. The MsgBaptizeItemData input also carries a repeated list of attribute
 * type ids and an int LockAtt. Scalar fields default to 0 or an empty string and nested messages
 * to null. Protobuf-net omits each default, so unsent values read back as those defaults.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgBaptizeItemChangeData")]
	public class MsgBaptizeItemChangeData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _ItemId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MsgBaptizeItemChangeResult")]
	public class MsgBaptizeItemChangeResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// A nested message written as a length-delimited sub-message on tag 2. With
		/// DefaultValue(null), a null reference writes nothing and an absent tag leaves the
		/// property null, so readers must check for null before use.
		/// </summary>
		private SturctItemInfo _EquipmentInfo = null;
		[ProtoMember(2, IsRequired = false, Name=@"EquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public SturctItemInfo EquipmentInfo
		{
			get { return _EquipmentInfo; }
			set { _EquipmentInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MsgBaptizeItemData")]
	public class MsgBaptizeItemData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _ItemId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		/// <summary>
		/// The list is get-only and readonly: it is created once with the object, and protobuf-net
		/// fills it by adding elements, so callers add to it rather than replace it. An empty list
		/// writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _AttributeTypeId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// No IsPacked is set, so each id is written as its own tag-3 varint. For example, the ids
		/// 4, 7 and 9 produce three tag-3 entries of two bytes each, six bytes in all.
		/// </summary>
		[ProtoMember(3, Name=@"AttributeTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> AttributeTypeId
		{
			get { return _AttributeTypeId; }
		}
		
		/// <summary>
		/// Tag 4 follows the list. 0 is the default and is not sent, so a receiver reads a missing
		/// value as 0.
		/// </summary>
		private int _LockAtt = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"LockAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int LockAtt
		{
			get { return _LockAtt; }
			set { _LockAtt = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MsgBaptizeItemResult")]
	public class MsgBaptizeItemResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private SturctItemInfo _EquipmentInfo = null;
		[ProtoMember(2, IsRequired = false, Name=@"EquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public SturctItemInfo EquipmentInfo
		{
			get { return _EquipmentInfo; }
			set { _EquipmentInfo = value; }
		}
		/// <summary>
		/// Tag 3 exists only in this result contract. MsgBaptizeItemChangeResult declares just tags
		/// 1 and 2, so it would keep a tag 3 only in its extension object.
		/// </summary>
		private string _ResultMsg = "";
		[ProtoMember(3, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
