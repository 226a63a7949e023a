/*
 * Returns Result, ResultMsg and a CheerTimes int at tags 1 to 3; each is skipped on the wire when
 * it holds "", "" or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetWorldBossFightCheerResult")]
	public class MsgGetWorldBossFightCheerResult : IExtensible
	{
		/// <summary>
		/// The DefaultValue attribute must stay equal to the initializer; if they differed, a value
		/// equal to the attribute would be dropped on write and read back as the initializer.
		/// </summary>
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
		private int _CheerTimes = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"CheerTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CheerTimes
		{
			get { return _CheerTimes; }
			set { _CheerTimes = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
