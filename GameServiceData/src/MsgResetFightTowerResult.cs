/*
 * Reply with Result and ResultMsg strings and seven int fields at tags 3 to 9: TowerLayer,
 * TowerMaxLayer, TowerCoin, TowerResetTimes, TowerResetFreeTimes, TowerGetRewardFlg and
 * TowerFastFightStartTime. Every int defaults to 0, is written only when nonzero and is read back
 * as 0 when absent, so a decoded 0 cannot be told apart from a field the sender never set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgResetFightTowerResult")]
	public class MsgResetFightTowerResult : IExtensible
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
		/// Each int here is encoded as a plain varint: values from 0 to 127 take one byte, larger
		/// positive values up to five, and any negative value ten.
		/// </summary>
		private int _TowerLayer = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"TowerLayer", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerLayer
		{
			get { return _TowerLayer; }
			set { _TowerLayer = value; }
		}
		private int _TowerMaxLayer = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"TowerMaxLayer", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerMaxLayer
		{
			get { return _TowerMaxLayer; }
			set { _TowerMaxLayer = value; }
		}
		private int _TowerCoin = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"TowerCoin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerCoin
		{
			get { return _TowerCoin; }
			set { _TowerCoin = value; }
		}
		private int _TowerResetTimes = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"TowerResetTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerResetTimes
		{
			get { return _TowerResetTimes; }
			set { _TowerResetTimes = value; }
		}
		/// <summary>
		/// TowerResetTimes and TowerResetFreeTimes are separate tags, 6 and 7. Swapping their tag
		/// numbers would swap the values a peer reads.
		/// </summary>
		private int _TowerResetFreeTimes = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"TowerResetFreeTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerResetFreeTimes
		{
			get { return _TowerResetFreeTimes; }
			set { _TowerResetFreeTimes = value; }
		}
		private int _TowerGetRewardFlg = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"TowerGetRewardFlg", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerGetRewardFlg
		{
			get { return _TowerGetRewardFlg; }
			set { _TowerGetRewardFlg = value; }
		}
		/// <summary>
		/// This is an int, so any time value it holds must fit in 32 signed bits; nothing in this
		/// class converts or checks it.
		/// </summary>
		private int _TowerFastFightStartTime = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"TowerFastFightStartTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TowerFastFightStartTime
		{
			get { return _TowerFastFightStartTime; }
			set { _TowerFastFightStartTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
