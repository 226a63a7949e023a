/*
 * Reply to a pet extract request, holding the Result and ResultMsg strings, a repeated list of
 * StructLootInfo entries and two int counters as protobuf fields 1 to 5. Unknown fields read from
 * the wire are kept in the extension object, so a message passed on unchanged keeps them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPetExtractResult")]
	public class MsgPetExtractResult : IExtensible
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
		/// <summary>
		/// Get-only and created with the object, so it is never null. protobuf-net appends each
		/// decoded entry to this list, and merging into an existing instance adds to any entries
		/// already present.
		/// </summary>
		private readonly List<StructLootInfo> _LootInfo = new List<StructLootInfo>();
		[ProtoMember(3, Name=@"LootInfo", DataFormat = DataFormat.Default)]
		public List<StructLootInfo> LootInfo
		{
			get { return _LootInfo; }
		}
		private int _PetExtractFreeTime = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"PetExtractFreeTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int PetExtractFreeTime
		{
			get { return _PetExtractFreeTime; }
			set { _PetExtractFreeTime = value; }
		}
		private int _PetExtractTimes = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"PetExtractTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int PetExtractTimes
		{
			get { return _PetExtractTimes; }
			set { _PetExtractTimes = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
