/*
 * Reply with Result and ResultMsg strings and a repeated list of StructRoleSimpleInfo entries
 * named Teams.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgRefreshTeamMemberResult")]
	public class MsgRefreshTeamMemberResult : IExtensible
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
		/// Tagged 5, which leaves tags 3 and 4 unused in this class, so the peer must read Teams at
		/// tag 5. Entries arrive appended to this get-only list, which always exists.
		/// </summary>
		private readonly List<StructRoleSimpleInfo> _Teams = new List<StructRoleSimpleInfo>();
		[ProtoMember(5, Name=@"Teams", DataFormat = DataFormat.Default)]
		public List<StructRoleSimpleInfo> Teams
		{
			get { return _Teams; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
