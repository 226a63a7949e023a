/*
 * Defines a pair of protobuf-net contracts: one carries a character id, the other a result string,
 * a message string and a nested StructBeastFam. Each field is optional, and values equal to their
 * defaults (0, an empty string, null) are left off the wire.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBeastFamClearCDData")]
	public class MsgBeastFamClearCDData : global::ProtoBuf.IExtensible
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBeastFamClearCDResult")]
	public class MsgBeastFamClearCDResult : global::ProtoBuf.IExtensible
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
		/// Written as a length-delimited sub-message on tag 3. A null reference is not written and
		/// an absent tag leaves the property null, so a reader gets no StructBeastFam rather than
		/// an empty one.
		/// </summary>
		private StructBeastFam _BeastFam = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BeastFam", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public StructBeastFam BeastFam
		{
			get { return _BeastFam; }
			set { _BeastFam = value; }
		}
		/// <summary>
		/// Collects tags this contract does not declare so they are kept when the object is
		/// serialized again. It stays null until protobuf-net requests it with createIfMissing set
		/// to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
