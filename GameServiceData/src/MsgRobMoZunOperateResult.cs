/*
 * Reply with Result and ResultMsg strings, a StructRobMoZunInfo named RobMoZunData at tag 3 and an
 * int OperateCode at tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgRobMoZunOperateResult")]
	public class MsgRobMoZunOperateResult : IExtensible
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
		/// Null until set and skipped when null, so a reply may arrive without it.
		/// </summary>
		private StructRobMoZunInfo _RobMoZunData = null;
		[ProtoMember(3, IsRequired = false, Name=@"RobMoZunData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructRobMoZunInfo RobMoZunData
		{
			get { return _RobMoZunData; }
			set { _RobMoZunData = value; }
		}
		/// <summary>
		/// Tag 4 here but tag 2 in MsgRobMoZunOperateData. The field name matches across the pair
		/// while the tag numbers do not, so each class must be read with its own contract.
		/// </summary>
		private int _OperateCode = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"OperateCode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperateCode
		{
			get { return _OperateCode; }
			set { _OperateCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
