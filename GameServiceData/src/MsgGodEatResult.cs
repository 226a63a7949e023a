/*
 * Returns Result and ResultMsg strings, an EquipmentInfo object of type SturctItemInfo and a
 * StrengthenItems int under tags 1 to 4, all optional and written only when not default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGodEatResult")]
	public class MsgGodEatResult : IExtensible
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
		/// Null until assigned or decoded; a null value writes no tag 3, so readers must test for
		/// null.
		/// </summary>
		private SturctItemInfo _EquipmentInfo = null;
		[ProtoMember(3, IsRequired = false, Name=@"EquipmentInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
		public SturctItemInfo EquipmentInfo
		{
			get { return _EquipmentInfo; }
			set { _EquipmentInfo = value; }
		}
		/// <summary>
		/// Varint-encoded; a negative value would cost ten bytes on the wire.
		/// </summary>
		private int _StrengthenItems = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"StrengthenItems", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int StrengthenItems
		{
			get { return _StrengthenItems; }
			set { _StrengthenItems = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
