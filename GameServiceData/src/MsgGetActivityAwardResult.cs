/*
 * Defines a protobuf-net message contract with two strings, eight ints, a repeated StructLootInfo
 * list and a nested StructActivityCharacterInfo, each bound to a numbered wire field. Tag numbers,
 * not property names or declaration order, identify values on the wire, so they must stay
 * unchanged for the other side to read them. A scalar equal to its DefaultValue is left out when
 * writing, and an absent field keeps its initializer when reading, so the initializer and the
 * DefaultValue must always agree. Fields with undeclared tags are kept through the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetActivityAwardResult")]
	public class MsgGetActivityAwardResult : IExtensible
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
		private int _ActivityId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActivityId
		{
			get { return _ActivityId; }
			set { _ActivityId = value; }
		}
		/// <summary>
		/// FinishStage starts at 1, not 0, and its DefaultValue is also 1. A value of 1 is omitted
		/// when written, and an absent tag 4 then reads back as the initializer. Changing only one
		/// of the two would turn a sent 1 into a different value on the reading side.
		/// </summary>
		private int _FinishStage = 1;
		[ProtoMember(4, IsRequired = false, Name=@"FinishStage", DataFormat = DataFormat.TwosComplement), DefaultValue(1)]
		public int FinishStage
		{
			get { return _FinishStage; }
			set { _FinishStage = value; }
		}
		private int _Coin = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"Coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Coin
		{
			get { return _Coin; }
			set { _Coin = value; }
		}
		private int _Gold = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"Gold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Gold
		{
			get { return _Gold; }
			set { _Gold = value; }
		}
		private int _AthleticPoint = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"AthleticPoint", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int AthleticPoint
		{
			get { return _AthleticPoint; }
			set { _AthleticPoint = value; }
		}
		private int _Energy = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"Energy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Energy
		{
			get { return _Energy; }
			set { _Energy = value; }
		}
		private int _PetSoul = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"PetSoul", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int PetSoul
		{
			get { return _PetSoul; }
			set { _PetSoul = value; }
		}
		private int _Contribute = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"Contribute", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Contribute
		{
			get { return _Contribute; }
			set { _Contribute = value; }
		}
		/// <summary>
		/// The list has no setter. A repeated field decodes by adding items to this existing list.
		/// An empty list writes nothing and reads back empty, never null.
		/// </summary>
		private readonly List<StructLootInfo> _LootItems = new List<StructLootInfo>();
		[ProtoMember(11, Name=@"LootItems", DataFormat = DataFormat.Default)]
		public List<StructLootInfo> LootItems
		{
			get { return _LootItems; }
		}
		/// <summary>
		/// Null is both the initializer and the declared default. A null nested message is not
		/// written, so the reader gets null when the sender left it unset.
		/// </summary>
		private StructActivityCharacterInfo _ActivityData = null;
		[ProtoMember(12, IsRequired = false, Name=@"ActivityData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructActivityCharacterInfo ActivityData
		{
			get { return _ActivityData; }
			set { _ActivityData = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare. It is created only when
		/// protobuf-net asks with createIfMissing true, so such fields survive being read and
		/// written again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
