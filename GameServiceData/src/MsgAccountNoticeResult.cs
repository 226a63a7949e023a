/*
 * Describes the wire shape of one protobuf-net message with two result strings, an integer notice
 * code and a notice string, which protobuf-net writes under field numbers 1 to 4. Every member is
 * optional, and a value equal to its DefaultValue is left off the wire, so an absent field reads
 * back as that default.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgAccountNoticeResult")]
	public class MsgAccountNoticeResult : global::ProtoBuf.IExtensible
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
		/// The initializer 1 must match DefaultValue(1). A code of 1 is not sent, and a message
		/// without field 3 reads back as 1 only because the field starts at 1.
		/// </summary>
		private int _NoticeCode = (int)1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NoticeCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)1)]
		public int NoticeCode
		{
			get { return _NoticeCode; }
			set { _NoticeCode = value; }
		}
		private string _NoticeMsg = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NoticeMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string NoticeMsg
		{
			get { return _NoticeMsg; }
			set { _NoticeMsg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
