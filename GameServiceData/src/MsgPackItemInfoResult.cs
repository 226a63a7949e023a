/*
 * Returns a Result string, a PackSize int and an ItemInfo list of SturctItemInfo at tags 1 to 3;
 * unlike most result messages here it has no ResultMsg field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPackItemInfoResult")]
	public class MsgPackItemInfoResult : IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// Zero is not written.
		/// </summary>
		private int _PackSize = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"PackSize", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int PackSize
		{
			get { return _PackSize; }
			set { _PackSize = value; }
		}
		/// <summary>
		/// Nothing ties the list length to PackSize; a reader given no tag-3 entries gets an empty
		/// list, never null.
		/// </summary>
		private readonly List<SturctItemInfo> _ItemInfo = new List<SturctItemInfo>();
		[ProtoMember(3, Name=@"ItemInfo", DataFormat = DataFormat.Default)]
		public List<SturctItemInfo> ItemInfo
		{
			get { return _ItemInfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
