/*
 * Carries Result and ResultMsg strings plus a nested WingInfo object under tags 1 to 3, each
 * optional and written only when different from its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetWingInfoResult")]
	public class MsgGetWingInfoResult : IExtensible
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
		/// Stays null when the sender left it out, so read it only after a null check.
		/// </summary>
		private StructAllWingInfo _WingInfo = null;
		[ProtoMember(3, IsRequired = false, Name=@"WingInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructAllWingInfo WingInfo
		{
			get { return _WingInfo; }
			set { _WingInfo = value; }
		}
		/// <summary>
		/// Holds unrecognized fields so they are written back out unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
