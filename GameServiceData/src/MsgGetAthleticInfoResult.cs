/*
 * Protobuf-net message with result strings at tags 1-2, ints at tags 3-5 and 8, a nested
 * StructAthleticAwardItem at tag 6 and a repeated StrucRoleAthleticRankingInfo list at tag 7. Tag
 * 8 is declared after the list but only tags matter on the wire, not declaration order. Ints and
 * strings equal to their defaults are omitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetAthleticInfoResult")]
	public class MsgGetAthleticInfoResult : IExtensible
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
		private int _Surplustimes = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"Surplustimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Surplustimes
		{
			get { return _Surplustimes; }
			set { _Surplustimes = value; }
		}
		private int _Totaltimes = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"Totaltimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Totaltimes
		{
			get { return _Totaltimes; }
			set { _Totaltimes = value; }
		}
		private int _AthleticRanking = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"AthleticRanking", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int AthleticRanking
		{
			get { return _AthleticRanking; }
			set { _AthleticRanking = value; }
		}
		/// <summary>
		/// Stays null when tag 6 is absent, so code reading it sees null rather than an empty item.
		/// </summary>
		private StructAthleticAwardItem _AwardItem = null;
		[ProtoMember(6, IsRequired = false, Name=@"AwardItem", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructAthleticAwardItem AwardItem
		{
			get { return _AwardItem; }
			set { _AwardItem = value; }
		}
		/// <summary>
		/// Read-only list filled by appending during decoding. Merging a second payload into an
		/// already decoded instance adds to the items already there.
		/// </summary>
		private readonly List<StrucRoleAthleticRankingInfo> _Enemys = new List<StrucRoleAthleticRankingInfo>();
		[ProtoMember(7, Name=@"Enemys", DataFormat = DataFormat.Default)]
		public List<StrucRoleAthleticRankingInfo> Enemys
		{
			get { return _Enemys; }
		}
		/// <summary>
		/// A separate field from Surplustimes at tag 3. Both default to 0 and are omitted when 0.
		/// </summary>
		private int _BuySurplustimes = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"BuySurplustimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int BuySurplustimes
		{
			get { return _BuySurplustimes; }
			set { _BuySurplustimes = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
