/*
 * Protobuf-net message with two result strings at tags 1-2, four ints at tags 3-6, three repeated
 * lists at tags 7-9 and a nested StructActivityCharacterInfo at tag 10. Strings default to empty
 * and ints to 0. A field equal to its default is not written, so a reader cannot tell an explicit
 * empty string or 0 from one never set. Tag numbers are the wire contract and must match the other
 * side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetActivityInfoResult")]
	public class MsgGetActivityInfoResult : IExtensible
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
		private int _ActivityId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActivityId
		{
			get { return _ActivityId; }
			set { _ActivityId = value; }
		}
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Values from 0 to 127 take one byte,
		/// while any negative value is sign-extended and takes ten bytes.
		/// </summary>
		private int _Ranking = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"Ranking", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Ranking
		{
			get { return _Ranking; }
			set { _Ranking = value; }
		}
		private int _RankingValue = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"RankingValue", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RankingValue
		{
			get { return _RankingValue; }
			set { _RankingValue = value; }
		}
		private int _ActivityRankingAwardType = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"ActivityRankingAwardType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActivityRankingAwardType
		{
			get { return _ActivityRankingAwardType; }
			set { _ActivityRankingAwardType = value; }
		}
		/// <summary>
		/// The two StructRinkingInfo lists share one element type but are separate repeated fields,
		/// tags 7 and 8. Decoding appends to these existing read-only lists, so an absent field
		/// leaves its list empty.
		/// </summary>
		private readonly List<StructRinkingInfo> _NormalTenRankingInfo = new List<StructRinkingInfo>();
		[ProtoMember(7, Name=@"NormalTenRankingInfo", DataFormat = DataFormat.Default)]
		public List<StructRinkingInfo> NormalTenRankingInfo
		{
			get { return _NormalTenRankingInfo; }
		}
		private readonly List<StructRinkingInfo> _UserKeyTenRankingInfo = new List<StructRinkingInfo>();
		[ProtoMember(8, Name=@"UserKeyTenRankingInfo", DataFormat = DataFormat.Default)]
		public List<StructRinkingInfo> UserKeyTenRankingInfo
		{
			get { return _UserKeyTenRankingInfo; }
		}
		private readonly List<StructActivityKeyValueInfo> _RecorderValue = new List<StructActivityKeyValueInfo>();
		[ProtoMember(9, Name=@"RecorderValue", DataFormat = DataFormat.Default)]
		public List<StructActivityKeyValueInfo> RecorderValue
		{
			get { return _RecorderValue; }
		}
		/// <summary>
		/// Null when tag 10 is absent, since null is both the initializer and the declared default.
		/// </summary>
		private StructActivityCharacterInfo _ActivityData = null;
		[ProtoMember(10, IsRequired = false, Name=@"ActivityData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructActivityCharacterInfo ActivityData
		{
			get { return _ActivityData; }
			set { _ActivityData = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
