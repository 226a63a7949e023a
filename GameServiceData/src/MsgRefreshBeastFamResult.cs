/*
 * Reply with Result and ResultMsg strings and a StructBeastFam at tag 3; MsgRewardBeastFamResult
 * uses the same three-field layout.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgRefreshBeastFamResult")]
	public class MsgRefreshBeastFamResult : IExtensible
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
		/// Stays null unless the sender sets it. A null member is skipped when encoding, so readers
		/// must check for null before using it.
		/// </summary>
		private StructBeastFam _BeastFam = null;
		[ProtoMember(3, IsRequired = false, Name=@"BeastFam", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructBeastFam BeastFam
		{
			get { return _BeastFam; }
			set { _BeastFam = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
