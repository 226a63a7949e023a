/*
 * Protobuf-net message with a Result string at tag 1 and five int fields at tags 2-6. Unlike the
 * other result messages here, it has no ResultMsg string. Each int defaults to 0 and is omitted
 * when 0, and the string is omitted when empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetAutoFightIngoResult")]
	public class MsgGetAutoFightIngoResult : IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// The five Sell ints are independent varint fields. A value such as 1 costs two bytes on
		/// the wire, one for the tag and one for the value, while 0 costs nothing.
		/// </summary>
		private int _SellWhiteEquip = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"SellWhiteEquip", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int SellWhiteEquip
		{
			get { return _SellWhiteEquip; }
			set { _SellWhiteEquip = value; }
		}
		private int _SellGreenEquip = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"SellGreenEquip", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int SellGreenEquip
		{
			get { return _SellGreenEquip; }
			set { _SellGreenEquip = value; }
		}
		private int _SellBluEquip = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"SellBluEquip", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int SellBluEquip
		{
			get { return _SellBluEquip; }
			set { _SellBluEquip = value; }
		}
		private int _SellPurpleEquip = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"SellPurpleEquip", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int SellPurpleEquip
		{
			get { return _SellPurpleEquip; }
			set { _SellPurpleEquip = value; }
		}
		private int _SellNotJobEquip = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"SellNotJobEquip", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int SellNotJobEquip
		{
			get { return _SellNotJobEquip; }
			set { _SellNotJobEquip = value; }
		}
		/// <summary>
		/// Fields with tags other than 1-6 are stored here when decoding and written back out when
		/// encoding.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
