/*
 * Returns Result and ResultMsg strings and eight int fields from PetId to CyLevel under tags 1 to
 * 10. Every member is optional: protobuf-net writes only values that differ from their defaults,
 * and a reader fills gaps from the field initializers, so a field holding 0 is simply left off the
 * wire. Each int is a varint, so a small nonnegative value costs two bytes with its tag while a
 * negative one costs eleven.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPetCyUpResult")]
	public class MsgPetCyUpResult : IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		private int _PetId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"PetId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int PetId
		{
			get { return _PetId; }
			set { _PetId = value; }
		}
		/// <summary>
		/// Hp through Dodge are six separate fields with no shared range check; any int, including
		/// a negative one, passes through unchanged.
		/// </summary>
		private int _Hp = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"Hp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Hp
		{
			get { return _Hp; }
			set { _Hp = value; }
		}
		private int _Attack = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"Attack", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Attack
		{
			get { return _Attack; }
			set { _Attack = value; }
		}
		private int _AtkDef = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"AtkDef", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int AtkDef
		{
			get { return _AtkDef; }
			set { _AtkDef = value; }
		}
		private int _AtkMcDef = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"AtkMcDef", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int AtkMcDef
		{
			get { return _AtkMcDef; }
			set { _AtkMcDef = value; }
		}
		private int _Cri = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"Cri", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Cri
		{
			get { return _Cri; }
			set { _Cri = value; }
		}
		private int _Dodge = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"Dodge", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Dodge
		{
			get { return _Dodge; }
			set { _Dodge = value; }
		}
		/// <summary>
		/// Tag 10 is the highest in this message; tags 1 to 15 need a one-byte key, so up to five
		/// more fields fit before keys grow to two bytes.
		/// </summary>
		private int _CyLevel = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"CyLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CyLevel
		{
			get { return _CyLevel; }
			set { _CyLevel = value; }
		}
		/// <summary>
		/// Extra tags from the sender survive here.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
