/*
 * Returns Result and ResultMsg strings, a GetPetSoul int and a GetInfo list of
 * StructResolveGetInfo at tags 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPetCyResolveResult")]
	public class MsgPetCyResolveResult : IExtensible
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
		/// Independent of GetInfo; nothing here checks that it agrees with the list contents.
		/// </summary>
		private int _GetPetSoul = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"GetPetSoul", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int GetPetSoul
		{
			get { return _GetPetSoul; }
			set { _GetPetSoul = value; }
		}
		/// <summary>
		/// Getter-only, so decoding appends entries to this list; reusing one instance for two
		/// reads merges both lists, e.g. 2 entries then 3 yield 5.
		/// </summary>
		private readonly List<StructResolveGetInfo> _GetInfo = new List<StructResolveGetInfo>();
		[ProtoMember(4, Name=@"GetInfo", DataFormat = DataFormat.Default)]
		public List<StructResolveGetInfo> GetInfo
		{
			get { return _GetInfo; }
		}
		/// <summary>
		/// Holds tags this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
