/*
 * Defines two protobuf-net contracts paired by name: one carries only a character id, the other a
 * result string, a message string and an int count. Each property is optional and backed by a
 * field preset to its DefaultValue. Protobuf-net omits values equal to that default, so an unsent
 * field reads back as 0 or an empty string.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgAddFightBossTimesData")]
	public class MsgAddFightBossTimesData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgAddFightBossTimesResult")]
	public class MsgAddFightBossTimesResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// 0 is both the default and the value an omitted field 3 reads back as, so a receiver
		/// cannot tell a sent 0 from one that was never written.
		/// </summary>
		private int _FightBossRemind = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FightBossRemind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int FightBossRemind
		{
			get { return _FightBossRemind; }
			set { _FightBossRemind = value; }
		}
		/// <summary>
		/// Holds fields with unknown numbers that were read during deserialization, so they are
		/// kept when the object is written again. It stays null until protobuf-net asks for it with
		/// createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
