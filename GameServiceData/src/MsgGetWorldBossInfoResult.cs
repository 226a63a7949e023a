/*
 * Reports two strings, BossHp and BossMaxHp as ulong, and the int fields IsAlive and CheerCounts
 * at tags 1 to 6. Every member is optional; zero or empty values are dropped on write and restored
 * from the field initializers on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetWorldBossInfoResult")]
	public class MsgGetWorldBossInfoResult : IExtensible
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
		/// A ulong with TwosComplement is a plain varint, taking one byte for values under 128 and
		/// up to ten for values near ulong.MaxValue; it cannot hold a negative number.
		/// </summary>
		private ulong _BossHp = default(ulong);
		[ProtoMember(3, IsRequired = false, Name=@"BossHp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong BossHp
		{
			get { return _BossHp; }
			set { _BossHp = value; }
		}
		private ulong _BossMaxHp = default(ulong);
		[ProtoMember(4, IsRequired = false, Name=@"BossMaxHp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong BossMaxHp
		{
			get { return _BossMaxHp; }
			set { _BossMaxHp = value; }
		}
		/// <summary>
		/// An int, not a bool; nothing here limits it to 0 and 1.
		/// </summary>
		private int _IsAlive = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"IsAlive", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int IsAlive
		{
			get { return _IsAlive; }
			set { _IsAlive = value; }
		}
		private int _CheerCounts = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"CheerCounts", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CheerCounts
		{
			get { return _CheerCounts; }
			set { _CheerCounts = value; }
		}
		/// <summary>
		/// Unknown tags land here on read.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
