/*
 * Protobuf-net message with result strings at tags 1-2, a RequestType int at tag 3 and a repeated
 * StructTaskInfo list at tag 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetRoleTaskResult")]
	public class MsgGetRoleTaskResult : IExtensible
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
		/// Unlike the RequestType in MsgGetRoleTaskData, this one defaults to 0, so an absent tag 3
		/// reads as 0 here, not 1.
		/// </summary>
		private int _RequestType = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"RequestType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RequestType
		{
			get { return _RequestType; }
			set { _RequestType = value; }
		}
		/// <summary>
		/// Read-only list; decoding appends each StructTaskInfo in the order it appears on the
		/// wire.
		/// </summary>
		private readonly List<StructTaskInfo> _AllTaskInfo = new List<StructTaskInfo>();
		[ProtoMember(4, Name=@"AllTaskInfo", DataFormat = DataFormat.Default)]
		public List<StructTaskInfo> AllTaskInfo
		{
			get { return _AllTaskInfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
