/*
 * Returns two strings, RoleRanking and RoleHurt ints, and a repeated list of StructRankingInfo
 * entries under tags 1 to 5. Scalars are written only when not default; the list writes one tag-5
 * entry per element, in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetWorldBossTopTenResult")]
	public class MsgGetWorldBossTopTenResult : IExtensible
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
		private int _RoleRanking = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"RoleRanking", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RoleRanking
		{
			get { return _RoleRanking; }
			set { _RoleRanking = value; }
		}
		/// <summary>
		/// Plain int, so totals above int.MaxValue cannot be carried.
		/// </summary>
		private int _RoleHurt = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"RoleHurt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RoleHurt
		{
			get { return _RoleHurt; }
			set { _RoleHurt = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so protobuf-net appends decoded items to this instance; an
		/// empty list writes nothing, and callers fill it with Add rather than assignment.
		/// </summary>
		private readonly List<StructRankingInfo> _RankingInfo = new List<StructRankingInfo>();
		[ProtoMember(5, Name=@"RankingInfo", DataFormat = DataFormat.Default)]
		public List<StructRankingInfo> RankingInfo
		{
			get { return _RankingInfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
