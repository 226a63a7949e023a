/*
 * Defines protobuf-net message contracts for character-keyed requests and their replies. Each
 * class ending in Data carries a CharacterId, and a few carry extra inputs. Each class ending in
 * Result carries a Result string, a message string and, in most, a payload. Every class implements
 * IExtensible, so unknown fields met while decoding are kept in a lazily created extension object
 * and written back out when the object is serialized again. On the wire only the ProtoMember
 * numbers identify fields, and scalar members equal to their DefaultValue are skipped. The classes
 * hold no logic or validation; building and checking values is up to the code that fills or reads
 * them.
 */
namespace game.service.data
{
    /// <summary>
    /// Request carrying only CharacterId; its reply shape is MsgGetFiveStarCommentResult. Like
    /// every request here, a CharacterId of 0 equals the declared default, so it is not written and
    /// the encoded message is empty; the receiver then reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFiveStarCommentData")]
    [global::System.Serializable]
    public class MsgGetFiveStarCommentData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields captured during decoding; it stays null until GetExtensionObject is
        /// called with createIfMissing set to true. The same pattern is repeated in every class
        /// below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The initializer and the DefaultValue on the property must agree: the serializer omits
        /// the member when it equals the DefaultValue, and the decoder relies on the field
        /// initializer for anything it does not read.
        /// </summary>
        private int _CharacterId = default(int);
        public MsgGetFiveStarCommentData() { }
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. For example, 300 encodes as key byte 0x08
        /// followed by 0xAC 0x02, while any negative value takes ten bytes. Renumbering the tag
        /// breaks compatibility with peers; renaming the property does not change the binary form.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net to reach the unknown-field
        /// store. With createIfMissing false it can return null when nothing was captured; with
        /// true it allocates the store into extensionObject through the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to MsgGetFiveStarCommentData with only a status string and a text string, and no
    /// payload.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFiveStarCommentResult")]
    [global::System.Serializable]
    public class MsgGetFiveStarCommentResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        /// <summary>
        /// Named ResultInfo where the other replies use ResultMsg, but it is the same tag-2 string
        /// on the wire. A peer decoding this payload into a class whose tag 2 is ResultMsg reads
        /// the same value.
        /// </summary>
        private string _ResultInfo = "";
        public MsgGetFiveStarCommentResult() { }
        /// <summary>
        /// An empty Result is never written, so a reply whose status is the empty string and one
        /// with no status field decode identically.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultInfo", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultInfo
        {
            get { return _ResultInfo; }
            set { _ResultInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request for a character's god beast data; its reply type is MsgGetGodBeastResult, which
    /// carries a StructRoleGodBeast.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGodBeastData")]
    [global::System.Serializable]
    public class MsgGetGodBeastData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetGodBeastData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with four independent int inputs, tags 1 to 4, beside the character. No field
    /// constrains another here, and zeros for any of them are omitted from the encoding.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGodBeastEatData")]
    [global::System.Serializable]
    public class MsgGetGodBeastEatData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        /// <summary>
        /// EatGodBeast, EatItem and EatType are passed through as given; this class applies no
        /// range or combination check, so any validation must happen where they are consumed.
        /// </summary>
        private int _EatGodBeast = default(int);
        private int _EatItem = default(int);
        private int _EatType = default(int);
        public MsgGetGodBeastEatData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"EatGodBeast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EatGodBeast
        {
            get { return _EatGodBeast; }
            set { _EatGodBeast = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"EatItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EatItem
        {
            get { return _EatItem; }
            set { _EatItem = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"EatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EatType
        {
            get { return _EatType; }
            set { _EatType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to MsgGetGodBeastEatData. It carries a StructGodBeast payload, while
    /// MsgGetGodBeastResult uses StructRoleGodBeast under the same property name and tag.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGodBeastEatResult")]
    [global::System.Serializable]
    public class MsgGetGodBeastEatResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Starts null; a reply decoded without tag 3 leaves it null, so readers must check it
        /// before use.
        /// </summary>
        private StructGodBeast _GodBeast = null;
        public MsgGetGodBeastEatResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// A nested message at tag 3, encoded length-prefixed. Its DefaultValue of null means an
        /// unset beast is simply left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"GodBeast", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public StructGodBeast GodBeast
        {
            get { return _GodBeast; }
            set { _GodBeast = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply carrying a StructRoleGodBeast at tag 3. Apart from the payload type it matches
    /// MsgGetGodBeastEatResult field for field, so the two are not interchangeable only because of
    /// tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGodBeastResult")]
    [global::System.Serializable]
    public class MsgGetGodBeastResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Null until set or decoded; callers must handle a reply that has a status but no beast.
        /// </summary>
        private StructRoleGodBeast _GodBeast = null;
        public MsgGetGodBeastResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"GodBeast", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public StructRoleGodBeast GodBeast
        {
            get { return _GodBeast; }
            set { _GodBeast = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only CharacterId, answered by MsgGetGuildDinnerResult.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGuildDinnerData")]
    [global::System.Serializable]
    public class MsgGetGuildDinnerData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetGuildDinnerData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with a repeated StructGuildDinnerInfo payload at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGuildDinnerResult")]
    [global::System.Serializable]
    public class MsgGetGuildDinnerResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Readonly and created with the object, so the property never returns null and cannot be
        /// replaced, only filled through Add. Decoding into an existing instance appends: a list
        /// holding 2 entries merged with a payload of 3 ends with 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructGuildDinnerInfo> _GuildDinner = new global::System.Collections.Generic.List<StructGuildDinnerInfo>();
        public MsgGetGuildDinnerResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// Repeated member with no IsRequired or DefaultValue. Each element is written as its own
        /// tag-3 entry, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"GuildDinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructGuildDinnerInfo> GuildDinner
        {
            get { return _GuildDinner; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only CharacterId; no reply class for it appears alongside, unlike the list
    /// request below.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGuildInfoData")]
    [global::System.Serializable]
    public class MsgGetGuildInfoData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetGuildInfoData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Paged request: besides the character it carries GuildCounts and GuildPageIndex. Both default
    /// to 0 and are omitted when 0, so a sender that means 0 and one that leaves them unset look
    /// the same to the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGuildInfoListData")]
    [global::System.Serializable]
    public class MsgGetGuildInfoListData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        /// <summary>
        /// GuildCounts is a raw int with no bounds here; a negative or zero value is transmitted
        /// unchanged, and a negative one takes ten bytes.
        /// </summary>
        private int _GuildCounts = default(int);
        private int _GuildPageIndex = default(int);
        public MsgGetGuildInfoListData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"GuildCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildCounts
        {
            get { return _GuildCounts; }
            set { _GuildCounts = value; }
        }
        /// <summary>
        /// The page index is echoed back under the same name in MsgGetGuildInfoListResult at tag 3.
        /// Whether it counts from 0 or 1 is decided outside these classes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"GuildPageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildPageIndex
        {
            get { return _GuildPageIndex; }
            set { _GuildPageIndex = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to MsgGetGuildInfoListData. It combines paging numbers, a repeated StructGuildInfo
    /// list and an optional StructCharacterGuildRequest, in tags 1 to 6.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetGuildInfoListResult")]
    [global::System.Serializable]
    public class MsgGetGuildInfoListResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// GuildPageIndex and GuildTotalPageIndex are independent ints with no enforced relation,
        /// so a reader should not assume the index is below the total without checking.
        /// </summary>
        private int _GuildPageIndex = default(int);
        private int _GuildTotalPageIndex = default(int);
        private readonly global::System.Collections.Generic.List<StructGuildInfo> _GuildInfo = new global::System.Collections.Generic.List<StructGuildInfo>();
        /// <summary>
        /// Optional nested message, null by default and omitted when null, unlike GuildInfo, which
        /// is always present as a possibly empty list.
        /// </summary>
        private StructCharacterGuildRequest _GuildRequest = null;
        public MsgGetGuildInfoListResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"GuildPageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildPageIndex
        {
            get { return _GuildPageIndex; }
            set { _GuildPageIndex = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"GuildTotalPageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildTotalPageIndex
        {
            get { return _GuildTotalPageIndex; }
            set { _GuildTotalPageIndex = value; }
        }
        /// <summary>
        /// Readonly list at tag 5; decoding appends entries in the order they appear on the wire,
        /// and an empty page encodes as no tag-5 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructGuildInfo> GuildInfo
        {
            get { return _GuildInfo; }
        }

        /// <summary>
        /// Tag 6 follows the list at tag 5. Tag order in the source has no effect on decoding,
        /// because the wire format allows fields in any order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"GuildRequest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public StructCharacterGuildRequest GuildRequest
        {
            get { return _GuildRequest; }
            set { _GuildRequest = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply carrying a repeated StructMatrix list at tag 3 after the usual status and message
    /// strings.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightMatrixResult")]
    [global::System.Serializable]
    public class MsgGetFightMatrixResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Always non-null and fixed for the object's lifetime; callers fill it with Add or
        /// AddRange instead of assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructMatrix> _MatrixInfo = new global::System.Collections.Generic.List<StructMatrix>();
        public MsgGetFightMatrixResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"MatrixInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructMatrix> MatrixInfo
        {
            get { return _MatrixInfo; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only CharacterId, answered by MsgGetFightTowerResult.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerData")]
    [global::System.Serializable]
    public class MsgGetFightTowerData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetFightTowerData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only CharacterId, answered by MsgGetFightTowerRankingResult.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerRankingData")]
    [global::System.Serializable]
    public class MsgGetFightTowerRankingData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetFightTowerRankingData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply whose payload is a repeated StrucRoleFighTowerInfo list exposed as Enemys; the type
    /// and property names are used as they stand.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerRankingResult")]
    [global::System.Serializable]
    public class MsgGetFightTowerRankingResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Readonly list; as with the other repeated members, decoding into a reused instance adds
        /// to whatever entries are already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StrucRoleFighTowerInfo> _Enemys = new global::System.Collections.Generic.List<StrucRoleFighTowerInfo>();
        public MsgGetFightTowerRankingResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Enemys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StrucRoleFighTowerInfo> Enemys
        {
            get { return _Enemys; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with seven int fields at tags 3 to 9 after the status strings. Each is omitted when 0,
    /// so a decoded 0 cannot be told apart from an unsent field.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerResult")]
    [global::System.Serializable]
    public class MsgGetFightTowerResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// TowerLayer and TowerMaxLayer are separate values with no ordering enforced between them
        /// here.
        /// </summary>
        private int _TowerLayer = default(int);
        private int _TowerMaxLayer = default(int);
        private int _TowerCoin = default(int);
        private int _TowerResetTimes = default(int);
        private int _TowerResetFreeTimes = default(int);
        /// <summary>
        /// An int flag rather than a bool. It is sent as a varint and left out when 0, so only
        /// nonzero values reach the wire.
        /// </summary>
        private int _TowerGetRewardFlg = default(int);
        /// <summary>
        /// A plain int whose unit and epoch are set by the code that fills it; the class does no
        /// conversion, and values above int.MaxValue cannot be stored.
        /// </summary>
        private int _TowerFastFightStartTime = default(int);
        public MsgGetFightTowerResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"TowerLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerLayer
        {
            get { return _TowerLayer; }
            set { _TowerLayer = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"TowerMaxLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerMaxLayer
        {
            get { return _TowerMaxLayer; }
            set { _TowerMaxLayer = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"TowerCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerCoin
        {
            get { return _TowerCoin; }
            set { _TowerCoin = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"TowerResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerResetTimes
        {
            get { return _TowerResetTimes; }
            set { _TowerResetTimes = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"TowerResetFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerResetFreeTimes
        {
            get { return _TowerResetFreeTimes; }
            set { _TowerResetFreeTimes = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"TowerGetRewardFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerGetRewardFlg
        {
            get { return _TowerGetRewardFlg; }
            set { _TowerGetRewardFlg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"TowerFastFightStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerFastFightStartTime
        {
            get { return _TowerFastFightStartTime; }
            set { _TowerFastFightStartTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only CharacterId, answered by MsgGetFightTowerReWardResult.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerReWardData")]
    [global::System.Serializable]
    public class MsgGetFightTowerReWardData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        public MsgGetFightTowerReWardData() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply combining scalar amounts, a repeated StructLootInfo list and a flag at tags 1 to 8.
    /// The list sits at tag 7, between TowerCoin and TowerGetRewardFlg.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MsgGetFightTowerReWardResult")]
    [global::System.Serializable]
    public class MsgGetFightTowerReWardResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _Result = "";
        private string _ResultMsg = "";
        /// <summary>
        /// Exp, Coin, Gold and TowerCoin are plain ints copied through as set; zero amounts are
        /// omitted from the encoding, and a decoded reply reads them as 0.
        /// </summary>
        private int _Exp = default(int);
        private int _Coin = default(int);
        private int _Gold = default(int);
        private int _TowerCoin = default(int);
        /// <summary>
        /// Readonly, non-null loot list; an empty list produces no tag-7 entries, and reused
        /// instances accumulate entries across decodes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructLootInfo> _LootInfo = new global::System.Collections.Generic.List<StructLootInfo>();
        private int _TowerGetRewardFlg = default(int);
        public MsgGetFightTowerReWardResult() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"TowerCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerCoin
        {
            get { return _TowerCoin; }
            set { _TowerCoin = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"LootInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructLootInfo> LootInfo
        {
            get { return _LootInfo; }
        }

        /// <summary>
        /// Shares its name and tag number 8 with MsgGetFightTowerResult's flag, so the two replies
        /// carry it the same way even though their other tags differ.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"TowerGetRewardFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerGetRewardFlg
        {
            get { return _TowerGetRewardFlg; }
            set { _TowerGetRewardFlg = value; }
        }
        /// <summary>
        /// Same explicit extension hook as the other classes; unknown tags, such as ones above 8
        /// from a newer peer, are kept here rather than dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
