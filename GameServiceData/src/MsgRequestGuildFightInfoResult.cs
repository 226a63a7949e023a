/*
 * Reply with Result and ResultMsg strings and one StructGuildFightData.StructGuildFightScreen at
 * tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgRequestGuildFightInfoResult")]
	public class MsgRequestGuildFightInfoResult : IExtensible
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
		/// Typed with the nested StructGuildFightScreen, while MsgRequestGuildFightAgainstResult
		/// uses the outer StructGuildFightData under the same name and tag, so the two replies
		/// deserialize field 3 into different types. Null until set and skipped when null.
		/// </summary>
		private StructGuildFightData.StructGuildFightScreen _GuildFightData = null;
		[ProtoMember(3, IsRequired = false, Name=@"GuildFightData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public StructGuildFightData.StructGuildFightScreen GuildFightData
		{
			get { return _GuildFightData; }
			set { _GuildFightData = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
