/*
 * Reply with Result and ResultMsg strings and four int fields at tags 3 to 6: TeamFightResidue,
 * TeamResetResidue, TeamResetFreeResidue and TeamFightRecoveryStartTime. The class only holds and
 * encodes these values and does not check or derive any of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgResetTeamFightResult")]
	public class MsgResetTeamFightResult : IExtensible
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
		/// Each int is written only when nonzero, so a reply whose TeamFightResidue is 0 carries no
		/// field 3 and the reader sees the initializer's 0.
		/// </summary>
		private int _TeamFightResidue = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"TeamFightResidue", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TeamFightResidue
		{
			get { return _TeamFightResidue; }
			set { _TeamFightResidue = value; }
		}
		private int _TeamResetResidue = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"TeamResetResidue", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TeamResetResidue
		{
			get { return _TeamResetResidue; }
			set { _TeamResetResidue = value; }
		}
		private int _TeamResetFreeResidue = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"TeamResetFreeResidue", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TeamResetFreeResidue
		{
			get { return _TeamResetFreeResidue; }
			set { _TeamResetFreeResidue = value; }
		}
		/// <summary>
		/// An int varint field, so a value such as 1000000 takes three bytes on the wire. No
		/// conversion to any time type happens in this class.
		/// </summary>
		private int _TeamFightRecoveryStartTime = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"TeamFightRecoveryStartTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TeamFightRecoveryStartTime
		{
			get { return _TeamFightRecoveryStartTime; }
			set { _TeamFightRecoveryStartTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
