/*
 * Carries Result and ResultMsg strings and a WorldEvents list of StructWorldEventsStats at tag 3,
 * each element encoded as a separate tag-3 entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetWorldEventStatsResult")]
	public class MsgGetWorldEventStatsResult : IExtensible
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
		/// The list instance is created once and never replaced; deserializing into an existing
		/// object adds to whatever it already holds, so clear it first when reusing an instance.
		/// </summary>
		private readonly List<StructWorldEventsStats> _WorldEvents = new List<StructWorldEventsStats>();
		[ProtoMember(3, Name=@"WorldEvents", DataFormat = DataFormat.Default)]
		public List<StructWorldEventsStats> WorldEvents
		{
			get { return _WorldEvents; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
