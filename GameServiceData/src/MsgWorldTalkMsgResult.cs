/*
 * Describes one chat entry as a protobuf-net message. It holds sender details (identifier, sex,
 * profession, VIP and ordinary level, nickname), the message text, a time kept as a string, two
 * integer codes and a Result string, at tags 1 to 11. Every field is optional and is left out of
 * the output when it equals its default of 0 or the empty string. Unknown tags are stored in
 * extensionObject and written back when the object is serialized again.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgWorldTalkMsgResult")]
	public class MsgWorldTalkMsgResult : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private string _Result = "";
		private int _CharacterId = default(int);
		private int _Sex = default(int);
		private int _Profession = default(int);
		private int _VipLevel = default(int);
		private string _NickName = "";
		private string _TalkMsg = "";
		/// <summary>
		/// TalkTime is carried as free text, not as a number. Nothing here parses or checks its
		/// format, so writer and reader must agree on it.
		/// </summary>
		private string _TalkTime = "";
		private int _TalkType = default(int);
		/// <summary>
		/// No code here orders or compares entries by TalkOrder; the value is stored and serialized
		/// as is.
		/// </summary>
		private int _TalkOrder = default(int);
		private int _Level = default(int);

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		
		/// <summary>
		/// Sex, Profession, TalkType and the other integer codes are not validated here. Any value
		/// round-trips, including negatives, which take ten bytes as varints.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Sex
		{
			get { return _Sex; }
			set { _Sex = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Profession
		{
			get { return _Profession; }
			set { _Profession = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int VipLevel
		{
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"TalkMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TalkMsg
		{
			get { return _TalkMsg; }
			set { _TalkMsg = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"TalkTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TalkTime
		{
			get { return _TalkTime; }
			set { _TalkTime = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"TalkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TalkType
		{
			get { return _TalkType; }
			set { _TalkType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"TalkOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TalkOrder
		{
			get { return _TalkOrder; }
			set { _TalkOrder = value; }
		}
		
		/// <summary>
		/// Level holds tag 11. A field added later needs an unused tag number, because a reused tag
		/// would make older readers decode it as the wrong field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		/// <summary>
		/// Explicit IExtensible implementation called by protobuf-net. Passing createIfMissing
		/// false lets the serializer look for stored unknown fields without allocating a store.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
