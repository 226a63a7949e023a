/*
 * Returns Result and ResultMsg strings followed by five int fields at tags 3 to 7. Each member is
 * optional and dropped from the wire when it equals its default, and a reader rebuilds missing
 * members from the field initializers, so 0 means either zero or not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgOperationGuildFightResult")]
	public class MsgOperationGuildFightResult : IExtensible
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
		/// Shares its name with a field of MsgOperationGuildFightData but sits at tag 3, not 2.
		/// </summary>
		private int _OperationId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"OperationId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperationId
		{
			get { return _OperationId; }
			set { _OperationId = value; }
		}
		private int _OperatCounts = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"OperatCounts", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperatCounts
		{
			get { return _OperatCounts; }
			set { _OperatCounts = value; }
		}
		private int _OperatTimes = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"OperatTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperatTimes
		{
			get { return _OperatTimes; }
			set { _OperatTimes = value; }
		}
		/// <summary>
		/// Reward values are plain int; totals above 2,147,483,647 cannot be carried and a negative
		/// value encodes in ten bytes.
		/// </summary>
		private int _OperatRewardMoney = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"OperatRewardMoney", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperatRewardMoney
		{
			get { return _OperatRewardMoney; }
			set { _OperatRewardMoney = value; }
		}
		private int _OperatRewardGuildContribute = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"OperatRewardGuildContribute", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperatRewardGuildContribute
		{
			get { return _OperatRewardGuildContribute; }
			set { _OperatRewardGuildContribute = value; }
		}
		/// <summary>
		/// Extension store, created only when protobuf-net asks with createIfMissing true, for
		/// example on meeting an unknown tag.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
