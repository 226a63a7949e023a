/*
 * Defines protobuf-net message contracts for a request/reply protocol covering guild info, guild
 * members, guild ranking, help-out, mail, mine info, month/life cards and the MoZunRanking56
 * ranking. Each ...Data class is a request that carries the caller's CharacterId at tag 1, and
 * some add one more field. Each ...Result class is a reply that starts with a Result string at tag
 * 1 and a message string at tag 2, then adds its payload, so handlers can check the outcome the
 * same way for every reply. The classes hold no logic and share no state. Each one keeps wire
 * fields it does not recognise in its own extension object.
 */
namespace game.service.data
{

	/// <summary>
	/// Reply to the guild info request, using contiguous tags 1 to 18. The wire identifies fields
	/// only by tag number, so renaming a property keeps compatibility with peers, but renumbering
	/// or reusing a tag breaks it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetGuildInfoResult")]
	public class MsgGetGuildInfoResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The "" initialiser means a new object, or one read from a message without tag 1, reads
		/// as an empty string rather than null.
		/// </summary>
		private string _Result = "";
		/// <summary>
		/// Because of DefaultValue(""), protobuf-net does not write the value when it equals "", so
		/// an empty Result and a missing one look the same to the receiver. When it is written, the
		/// key byte is (1&lt;&lt;3)|2 = 0x0A, followed by the UTF-8 length and bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			// Null is accepted here. protobuf-net writes nothing for a null string, so the
			// receiver gets the "" from the initialiser.
			set { _Result = value; }
		}
		/// <summary>
		/// Reply text at tag 2. It follows the same empty-string rules as Result.
		/// </summary>
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// Zero is both the initial value and the DefaultValue, so a GuildId of 0 is never written
		/// and cannot be told apart from one that was never set.
		/// </summary>
		private int _GuildId = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint. For example, 300 is sent as key 0x18
		/// ((3&lt;&lt;3)|0) followed by 0xAC 0x02, and any negative value always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private string _GuildName = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GuildName
		{
			get { return _GuildName; }
			set { _GuildName = value; }
		}
		private string _GuildNotice = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="GuildNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GuildNotice
		{
			get { return _GuildNotice; }
			set { _GuildNotice = value; }
		}
		private string _GuildIntro = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="GuildIntro", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GuildIntro
		{
			get { return _GuildIntro; }
			set { _GuildIntro = value; }
		}
		/// <summary>
		/// Stored as sent. Nothing in this class limits its range.
		/// </summary>
		private int _GuildLevel = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildLevel
		{
			get { return _GuildLevel; }
			set { _GuildLevel = value; }
		}
		private int _GuildFightPower = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="GuildFightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildFightPower
		{
			get { return _GuildFightPower; }
			set { _GuildFightPower = value; }
		}
		private int _GuildExp = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="GuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildExp
		{
			get { return _GuildExp; }
			set { _GuildExp = value; }
		}
		/// <summary>
		/// GuildExp and GuildExpMax are separate fields. Nothing here keeps GuildExp at or below
		/// GuildExpMax, so the sender is responsible for that pairing.
		/// </summary>
		private int _GuildExpMax = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="GuildExpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildExpMax
		{
			get { return _GuildExpMax; }
			set { _GuildExpMax = value; }
		}
		/// <summary>
		/// MemberCounts and MemberCountsMax are likewise independent. A receiver comparing them
		/// should not assume the count is already within the maximum.
		/// </summary>
		private int _MemberCounts = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="MemberCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MemberCounts
		{
			get { return _MemberCounts; }
			set { _MemberCounts = value; }
		}
		private int _MemberCountsMax = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="MemberCountsMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MemberCountsMax
		{
			get { return _MemberCountsMax; }
			set { _MemberCountsMax = value; }
		}
		/// <summary>
		/// Plain int passed through unchanged. Its meaning comes from whatever code fills it.
		/// </summary>
		private int _MemberJob = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="MemberJob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MemberJob
		{
			get { return _MemberJob; }
			set { _MemberJob = value; }
		}
		/// <summary>
		/// GuildContribute at tag 14 and GuildContributeTotal at tag 18 are independent values.
		/// Neither is derived from the other in this class.
		/// </summary>
		private int _GuildContribute = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="GuildContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildContribute
		{
			get { return _GuildContribute; }
			set { _GuildContribute = value; }
		}
		/// <summary>
		/// SubMasterNum and SubMasterNumMax follow the same pattern as the member counts: both are
		/// stored as sent with no check between them.
		/// </summary>
		private int _SubMasterNum = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="SubMasterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SubMasterNum
		{
			get { return _SubMasterNum; }
			set { _SubMasterNum = value; }
		}
		private int _SubMasterNumMax = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="SubMasterNumMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SubMasterNumMax
		{
			get { return _SubMasterNumMax; }
			set { _SubMasterNumMax = value; }
		}
		/// <summary>
		/// Declared as an int, not a bool, so any integer round-trips. A value of 0 matches the
		/// default and is left off the wire.
		/// </summary>
		private int _GuildSignInFlg = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="GuildSignInFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildSignInFlg
		{
			get { return _GuildSignInFlg; }
			set { _GuildSignInFlg = value; }
		}
		private int _GuildContributeTotal = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="GuildContributeTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildContributeTotal
		{
			get { return _GuildContributeTotal; }
			set { _GuildContributeTotal = value; }
		}
		/// <summary>
		/// Holds tags this contract does not declare. It stays null until
		/// Extensible.GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it does not appear on the public surface of the class. The
		/// field is passed by ref so the helper can store a newly created extension in it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request for a guild's member list. When CharacterId is 0 nothing is written, and the
	/// serialised message is empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetGuildMemberData")]
	public class MsgGetGuildMemberData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply carrying the guild member list as repeated tag 3 entries after the usual Result and
	/// ResultMsg.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetGuildMemberResult")]
	public class MsgGetGuildMemberResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// The readonly list is created with the object and has no setter. protobuf-net fills it
		/// through the getter by adding items, so code building a reply must Add to it rather than
		/// replace it. A reply without tag 3 leaves the list empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructGuildMemberInfo> _Member = new global::System.Collections.Generic.List<StructGuildMemberInfo>();
		/// <summary>
		/// A repeated message field has no DefaultValue or IsRequired. Each element is written as
		/// its own length-prefixed entry with key byte 0x1A ((3&lt;&lt;3)|2), and an empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="Member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructGuildMemberInfo> Member
		{
			get { return _Member; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request for the guild ranking, identified only by CharacterId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetGuildRankingData")]
	public class MsgGetGuildRankingData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply whose GuildInfo entries arrive in the order they were written. Nothing here sorts
	/// them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetGuildRankingResult")]
	public class MsgGetGuildRankingResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// Same get-only list pattern as Member. Add entries through the getter, and expect an
		/// empty list when none were sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructGuildInfo> _GuildInfo = new global::System.Collections.Generic.List<StructGuildInfo>();
		[global::ProtoBuf.ProtoMember(3, Name="GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructGuildInfo> GuildInfo
		{
			get { return _GuildInfo; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request for the caller's help-out data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetHelpOutData")]
	public class MsgGetHelpOutData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply that carries a single nested RoleHelpOut message instead of a list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetHelpOutResult")]
	public class MsgGetHelpOutResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// Starts as null, and protobuf-net writes nothing for null, so a reply may arrive without
		/// it. Receivers need to null-check RoleHelpOut, because nothing in this class ties its
		/// presence to Result.
		/// </summary>
		private StructRoleHelpOut _RoleHelpOut = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RoleHelpOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StructRoleHelpOut RoleHelpOut
		{
			get { return _RoleHelpOut; }
			set { _RoleHelpOut = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request naming one mail by MailId at tag 2, as well as the caller.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMailData")]
	public class MsgGetMailData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// A MailId of 0 matches the default and is not sent, so on the wire it is
		/// indistinguishable from no id.
		/// </summary>
		private int _MailId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="MailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MailId
		{
			get { return _MailId; }
			set { _MailId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request for the caller's full mail list. It carries no mail id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMailInfoData")]
	public class MsgGetMailInfoData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply holding the mail list under tag 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMailInfoResult")]
	public class MsgGetMailInfoResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// Get-only list filled by Add. It is empty, never null, when the reply has no mails.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructMail> _Mails = new global::System.Collections.Generic.List<StructMail>();
		[global::ProtoBuf.ProtoMember(3, Name="Mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructMail> Mails
		{
			get { return _Mails; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply for a single mail, echoing MailId at tag 3 with the IsDelete and IsRead values at tags
	/// 4 and 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMailResult")]
	public class MsgGetMailResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		private int _MailId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="MailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MailId
		{
			get { return _MailId; }
			set { _MailId = value; }
		}
		/// <summary>
		/// IsDelete and IsRead are ints, not bools, so any integer is carried as is. A value of 0
		/// is omitted from the wire and reads back as 0.
		/// </summary>
		private int _IsDelete = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="IsDelete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int IsDelete
		{
			get { return _IsDelete; }
			set { _IsDelete = value; }
		}
		private int _IsRead = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="IsRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int IsRead
		{
			get { return _IsRead; }
			set { _IsRead = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request for the caller's mine info.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMineInfoData")]
	public class MsgGetMineInfoData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply carrying one nested MineInfo message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMineInfoResult")]
	public class MsgGetMineInfoResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// Null until set and omitted when null, so a receiver can get a reply with no MineInfo
		/// even when Result is filled.
		/// </summary>
		private StructChaMiningInfo _MineInfo = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="MineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StructChaMiningInfo MineInfo
		{
			get { return _MineInfo; }
			set { _MineInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request adding GetCardType at tag 2 to choose which card the caller asks about. Its values
	/// are not defined in this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMonthLifeCardData")]
	public class MsgGetMonthLifeCardData : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _GetCardType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="GetCardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GetCardType
		{
			get { return _GetCardType; }
			set { _GetCardType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply whose tag 2 string is named ResultInfo instead of ResultMsg. The bytes on the wire
	/// match the other replies, but code reading the message text must use this property name here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMonthLifeCardResult")]
	public class MsgGetMonthLifeCardResult : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultInfo = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultInfo
		{
			get { return _ResultInfo; }
			set { _ResultInfo = value; }
		}
		/// <summary>
		/// GetCardType is tag 3 in this reply but tag 2 in the request. Tag numbers are local to
		/// each message, so the two need not match.
		/// </summary>
		private int _GetCardType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="GetCardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GetCardType
		{
			get { return _GetCardType; }
			set { _GetCardType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Request for the MoZunRanking56 ranking, carrying only CharacterId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMoZunRanking56Data")]
	public class MsgGetMoZunRanking56Data : global::ProtoBuf.IExtensible
	{
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply holding the caller's own score and a list of ranking entries. The entry type is nested
	/// inside this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MsgGetMoZunRanking56Result")]
	public class MsgGetMoZunRanking56Result : global::ProtoBuf.IExtensible
	{
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResultMsg
		{
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}
		/// <summary>
		/// The caller's own score, sent separately from the list. A score of 0 is not written and
		/// reads back as 0.
		/// </summary>
		private int _SelfScore = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="SelfScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SelfScore
		{
			get { return _SelfScore; }
			set { _SelfScore = value; }
		}
		/// <summary>
		/// In C#, the name StructRankingInfo here resolves to the nested class declared below
		/// before any type of that name in the namespace. Outside code must write
		/// MsgGetMoZunRanking56Result.StructRankingInfo to create entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructRankingInfo> _Ranking56s = new global::System.Collections.Generic.List<StructRankingInfo>();
		/// <summary>
		/// Tag 4 follows SelfScore at tag 3. Each entry is its own length-prefixed record with key
		/// byte 0x22 ((4&lt;&lt;3)|2).
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="Ranking56s", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructRankingInfo> Ranking56s
		{
			get { return _Ranking56s; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		/// <summary>
		/// One ranking row, made up of a position, a score and an Enemy message. Because it is
		/// nested, its contract travels with this reply type.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StructRankingInfo")]
		public class StructRankingInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Stored exactly as sent. Nothing here orders the list by Ranking, checks that
			/// rankings are unique, or ties Ranking to Score.
			/// </summary>
			private int _Ranking = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Ranking
			{
				get { return _Ranking; }
				set { _Ranking = value; }
			}
			private int _Score = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Score
			{
				get { return _Score; }
				set { _Score = value; }
			}
			/// <summary>
			/// Optional nested message that defaults to null and is omitted when null, so a row can
			/// arrive without an Enemy and readers must check for null.
			/// </summary>
			private StructRoleSimpleInfo _Enemy = null;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="Enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public StructRoleSimpleInfo Enemy
			{
				get { return _Enemy; }
				set { _Enemy = value; }
			}
			/// <summary>
			/// Each row has its own extension store, separate from the one on the enclosing reply,
			/// so unknown tags inside a row are kept with that row.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}
