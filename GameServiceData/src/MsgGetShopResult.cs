/*
 * Holds a protobuf-net message with a result string, a shop id, a nested ShopItems object and
 * three int counters. Each member is optional on the wire and is skipped when it equals its
 * default, so a reader sees "", 0 or null for anything not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	/// <summary>
	/// The contract name and the tag numbers below fix the wire layout; renumbering a member breaks
	/// exchange with peers built from the old numbers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgGetShopResult")]
	public class MsgGetShopResult : IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private int _ShopId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"ShopId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ShopId
		{
			get { return _ShopId; }
			set { _ShopId = value; }
		}
		private StructShopInfo _ShopItems = null;
		[ProtoMember(3, IsRequired = false, Name=@"ShopItems", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructShopInfo ShopItems
		{
			get { return _ShopItems; }
			set { _ShopItems = value; }
		}
		private int _RefreshCounts = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"RefreshCounts", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RefreshCounts
		{
			get { return _RefreshCounts; }
			set { _RefreshCounts = value; }
		}
		private int _CanUseFreeRefesh = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"CanUseFreeRefesh", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CanUseFreeRefesh
		{
			get { return _CanUseFreeRefesh; }
			set { _CanUseFreeRefesh = value; }
		}
		private int _CanUseRefesh = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"CanUseRefesh", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CanUseRefesh
		{
			get { return _CanUseRefesh; }
			set { _CanUseRefesh = value; }
		}
		/// <summary>
		/// Keeps fields with unknown tags read from the wire so they survive a later re-serialize.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
