/*
 * Converts a group of message types to and from the protobuf wire format inside the GameProtocols
 * type model. Each type has one Read and one Write overload, except StructActivityCharacterData,
 * which has only a Write. Each Read loops over field headers from a ProtoReader until the current
 * message ends, creating the instance lazily and assigning each known field number. Each Write
 * emits only non-default fields, in ascending field-number order. Unrecognised fields are stored
 * as extension data on Read and re-emitted last by Write, so they survive a read-then-write round
 * trip. Nested StructRoleSimpleInfo and StructActivityCharacterInfo values pass through their own
 * overloads inside length-delimited sub-items.
 */
namespace game.service.data {
  using System;
  using ProtoBuf = global::ProtoBuf;
  using System.Collections.Generic;
  
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills the caller's instance when one is given, so values from the stream overwrite it field
    /// by field; otherwise it builds a fresh one. A field number absent from the stream leaves its
    /// property as it was. Zeros that Write skipped therefore come back as whatever the existing or
    /// newly constructed object holds.
    /// </summary>
    private static MsgWorldBossCheerData Read(MsgWorldBossCheerData instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Each case must consume its field's value and continue, or the reader
        // would be out of step with the stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                // The object is created only on the first field seen and registered with the
                // reader through NoteObject, so a passed-in instance is never replaced. The same
                // guard is repeated in every case because any field may arrive first.
                if (instance == null) { instance = new MsgWorldBossCheerData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Reads a varint. If field 1 occurs twice, for example with 5 and then 7, the
                // later value wins and CharacterId ends as 7.
                instance.CharacterId = (int)source.ReadInt32();
                continue;
            default:
                if (instance == null) { instance = new MsgWorldBossCheerData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Unknown field numbers are not skipped. They are kept on the instance as
                // extension data, which the matching Write later appends back to the output.
                source.AppendExtensionData(instance);
                continue;
        }
        // An empty message, one with no fields at all, still yields a new object rather than null.
        if (instance == null) { instance = new MsgWorldBossCheerData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        /// <summary>
        /// Expects a non-null obj, since obj.GetType() is called first. Writes field 1 only when
        /// CharacterId is non-zero, then any stored extension data.
        /// </summary>
        private static void Write(MsgWorldBossCheerData obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses with ThrowUnexpectedSubtype, because this writer only knows the
        // fields declared on the exact type and would not write a subtype's extra members.
        if(obj.GetType() != typeof(MsgWorldBossCheerData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgWorldBossCheerData), obj.GetType());
        int num;
        if((num = obj.CharacterId) != default(int)) {
            // For CharacterId 300 the bytes are 0x08 (field 1, varint wire type) followed by 0xAC
            // 0x02. A value of 0 writes nothing, so a reader cannot tell 0 from an absent field.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data goes after the known fields; protobuf readers accept fields in any order,
        // so it still decodes.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Handles three fields, two strings and one int, each case assigning the matching property;
    /// unknown fields go to extension data as in the other readers.
    /// </summary>
    private static MsgWorldBossCheerResult Read(MsgWorldBossCheerResult instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        string str;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new MsgWorldBossCheerResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // The null check leaves the current Result in place if no string is produced. The
                // str local is shared by both string cases.
                str = source.ReadString();
                if(str != default(string)) {
                    instance.Result = str;
                }
                continue;
            case 2:
                if (instance == null) { instance = new MsgWorldBossCheerResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                str = source.ReadString();
                if(str != default(string)) {
                    instance.ResultMsg = str;
                }
                continue;
            case 3:
                if (instance == null) { instance = new MsgWorldBossCheerResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // CheerCounts is overwritten on each occurrence of field 3, so the last one in the
                // stream is kept.
                instance.CheerCounts = (int)source.ReadInt32();
                continue;
            default:
                if (instance == null) { instance = new MsgWorldBossCheerResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        // A message carrying none of fields 1 to 3 still returns an object, with Result, ResultMsg
        // and CheerCounts at their constructed values.
        if (instance == null) { instance = new MsgWorldBossCheerResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(MsgWorldBossCheerResult obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(MsgWorldBossCheerResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgWorldBossCheerResult), obj.GetType());
        string str;
        // Both null and empty strings are skipped, so a Result of "" goes out as no field at all
        // and reads back as the property's existing or constructed value. A Result of "ok" goes
        // out as 0x0A, then length 0x02, then the two UTF-8 bytes.
        if((str = obj.Result) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if((str = obj.ResultMsg) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num;
        // A count of 5 is written as 0x18 0x05. A negative count would take ten bytes, since int32
        // varints are sign-extended to 64 bits.
        if((num = obj.CheerCounts) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same single-field shape as the MsgWorldBossCheerData reader, with field 1 going into
    /// CharacterId. The two types share no code, so a change to one wire layout must be made in its
    /// own pair of methods.
    /// </summary>
    private static MsgWorldBossReviveData Read(MsgWorldBossReviveData instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new MsgWorldBossReviveData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.CharacterId = (int)source.ReadInt32();
                continue;
            default:
                if (instance == null) { instance = new MsgWorldBossReviveData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new MsgWorldBossReviveData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(MsgWorldBossReviveData obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type check as the other writers; a null obj throws before any bytes are
        // written.
        if(obj.GetType() != typeof(MsgWorldBossReviveData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgWorldBossReviveData), obj.GetType());
        int num;
        if((num = obj.CharacterId) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Like the MsgWorldBossCheerResult reader but with only fields 1 and 2, so a field 3 sent to
    /// this type lands in extension data instead of a property.
    /// </summary>
    private static MsgWorldBossReviveResult Read(MsgWorldBossReviveResult instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        string str;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new MsgWorldBossReviveResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                str = source.ReadString();
                if(str != default(string)) {
                    instance.Result = str;
                }
                continue;
            case 2:
                if (instance == null) { instance = new MsgWorldBossReviveResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                str = source.ReadString();
                if(str != default(string)) {
                    instance.ResultMsg = str;
                }
                continue;
            default:
                if (instance == null) { instance = new MsgWorldBossReviveResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new MsgWorldBossReviveResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(MsgWorldBossReviveResult obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(MsgWorldBossReviveResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgWorldBossReviveResult), obj.GetType());
        string str;
        // Result and ResultMsg are written in field order, each only when non-empty. A result with
        // both strings empty serialises to just its extension data, possibly zero bytes.
        if((str = obj.Result) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if((str = obj.ResultMsg) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes eleven fields: four strings, at numbers 1, 6, 7 and 8, and seven ints at the other
    /// numbers, each through its own case.
    /// </summary>
    private static MsgWorldTalkMsgResult Read(MsgWorldTalkMsgResult instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Each string case declares a differently named local because all switch sections
                // share one scope in C#, and a second declaration of the same name would not
                // compile.
                string result = source.ReadString();
                if (result != null) {
                    instance.Result = result;
                }
                continue;
            case 2:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.CharacterId = (int)source.ReadInt32();
                continue;
            case 3:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.Sex = (int)source.ReadInt32();
                continue;
            case 4:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.Profession = (int)source.ReadInt32();
                continue;
            case 5:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.VipLevel = (int)source.ReadInt32();
                continue;
            case 6:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string nickName = source.ReadString();
                if (nickName != null) {
                    instance.NickName = nickName;
                }
                continue;
            case 7:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string talkMsg = source.ReadString();
                if (talkMsg != null) {
                    instance.TalkMsg = talkMsg;
                }
                continue;
            case 8:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // TalkTime travels as a string, not a number, so its content is whatever the
                // sender put in it; this reader does not parse or check it.
                string talkTime = source.ReadString();
                if (talkTime != null) {
                    instance.TalkTime = talkTime;
                }
                continue;
            case 9:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.TalkType = (int)source.ReadInt32();
                continue;
            case 10:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.TalkOrder = (int)source.ReadInt32();
                continue;
            case 11:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.Level = (int)source.ReadInt32();
                continue;
            default:
                if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new MsgWorldTalkMsgResult(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        /// <summary>
        /// Emits fields in numeric order 1 through 11, mixing string and varint wire types. Each
        /// block must keep its header number paired with the matching property and wire type, or
        /// readers would decode values into the wrong properties.
        /// </summary>
        private static void Write(MsgWorldTalkMsgResult obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(MsgWorldTalkMsgResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgWorldTalkMsgResult), obj.GetType());
        string str;
        if((str = obj.Result) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num;
        if((num = obj.CharacterId) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.Sex) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.Profession) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.VipLevel) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((str = obj.NickName) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if((str = obj.TalkMsg) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if((str = obj.TalkTime) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if((num = obj.TalkType) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.TalkOrder) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            // Field 10's header is (10 << 3) | 0 = 0x50; field numbers up to 15 fit in a one-byte
            // header.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.Level) != default(int)) {
            // Level at field 11 has header 0x58, and a Level of 0 is omitted like every other zero
            // int here.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads two int fields, 1 into ItemID and 2 into ItemCount; either may be missing, which
    /// leaves that property unchanged.
    /// </summary>
    private static StaructResolvePetFragment Read(StaructResolvePetFragment instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StaructResolvePetFragment(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.ItemID = (int)source.ReadInt32();
                continue;
            case 2:
                if (instance == null) { instance = new StaructResolvePetFragment(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.ItemCount = (int)source.ReadInt32();
                continue;
            default:
                if (instance == null) { instance = new StaructResolvePetFragment(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        // An entry with no fields still comes back as an object, with ItemID and ItemCount at
        // their constructed values.
        if (instance == null) { instance = new StaructResolvePetFragment(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StaructResolvePetFragment obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StaructResolvePetFragment)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StaructResolvePetFragment), obj.GetType());
        int num;
        if((num = obj.ItemID) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // ItemCount 0 is omitted even when ItemID is written, so an entry such as ItemID 12 with
        // ItemCount 0 goes out as field 1 alone.
        if((num = obj.ItemCount) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Carries one string in field 1, assigned to Access_token when present; all other fields go to
    /// extension data.
    /// </summary>
    private static StrucPlatform360 Read(StrucPlatform360 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StrucPlatform360(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string access_token = source.ReadString();
                if (access_token != null) {
                    instance.Access_token = access_token;
                }
                continue;
            default:
                if (instance == null) { instance = new StrucPlatform360(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new StrucPlatform360(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StrucPlatform360 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StrucPlatform360)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrucPlatform360), obj.GetType());
        string str;
        // An empty Access_token is not written, so on the wire it cannot be told apart from a
        // missing one.
        if((str = obj.Access_token) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same one-string layout as the StrucPlatform360 reader, with field 1 going into
    /// AuthorizationCode.
    /// </summary>
    private static StrucPlatform39 Read(StrucPlatform39 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StrucPlatform39(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string authorizationCode = source.ReadString();
                if (authorizationCode != null) {
                    instance.AuthorizationCode = authorizationCode;
                }
                continue;
            default:
                if (instance == null) { instance = new StrucPlatform39(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new StrucPlatform39(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StrucPlatform39 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StrucPlatform39)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrucPlatform39), obj.GetType());
        string str;
        // Skips null and empty values, like the other string writers.
        if((str = obj.AuthorizationCode) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// One string, field 1, going into Sid; any other field number is kept as extension data.
    /// </summary>
    private static StrucPlatformUC Read(StrucPlatformUC instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StrucPlatformUC(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string sid = source.ReadString();
                if (sid != null) {
                    instance.Sid = sid;
                }
                continue;
            default:
                if (instance == null) { instance = new StrucPlatformUC(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new StrucPlatformUC(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StrucPlatformUC obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StrucPlatformUC)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrucPlatformUC), obj.GetType());
        string str;
        if((str = obj.Sid) != default(string) && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 is a plain int. Field 2 is a nested StructRoleSimpleInfo, read through its own Read
    /// overload inside a length-delimited sub-item.
    /// </summary>
    private static StrucRoleAthleticRankingInfo Read(StrucRoleAthleticRankingInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StrucRoleAthleticRankingInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.AthleticRanking = (int)source.ReadInt32();
                continue;
            case 2:
                if (instance == null) { instance = new StrucRoleAthleticRankingInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // The current Enemy, possibly null, is handed to the nested Read, so that overload
                // receives the existing object rather than always a new one.
                StructRoleSimpleInfo enemy = instance.Enemy;
                // StartSubItem reads the length prefix and bounds the reader to it. The nested
                // Read's loop then stops at the end of the enemy data instead of running into this
                // message's later fields. EndSubItem must be called afterwards with the same
                // token.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                StructRoleSimpleInfo obj = Read(enemy, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Enemy is replaced only by a non-null result, so reading never sets it back to
                // null.
                if (obj != null) {
                    instance.Enemy = obj;
                }
                continue;
            default:
                if (instance == null) { instance = new StrucRoleAthleticRankingInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new StrucRoleAthleticRankingInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StrucRoleAthleticRankingInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StrucRoleAthleticRankingInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrucRoleAthleticRankingInfo), obj.GetType());
        int num;
        if((num = obj.AthleticRanking) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        StructRoleSimpleInfo enemy;
        // A null Enemy writes nothing. Otherwise field 2 uses the length-delimited wire type,
        // header 0x12, because a nested message is sent as a run of bytes whose length
        // StartSubItem and EndSubItem supply around the inner Write.
        if((enemy = obj.Enemy) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enemy, dest);
            Write(enemy, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same as the athletic ranking reader, except that there are two int fields, 1 and 2, and the
    /// nested StructRoleSimpleInfo sits at field 3.
    /// </summary>
    private static StrucRoleFighTowerInfo Read(StrucRoleFighTowerInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if (instance == null) { instance = new StrucRoleFighTowerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.FightTowerRanking = (int)source.ReadInt32();
                continue;
            case 2:
                if (instance == null) { instance = new StrucRoleFighTowerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                instance.FightTowerMax = (int)source.ReadInt32();
                continue;
            case 3:
                if (instance == null) { instance = new StrucRoleFighTowerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                StructRoleSimpleInfo enemy = instance.Enemy;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Resolves to the StructRoleSimpleInfo overload by the static type of enemy; the
                // token must be closed before the next header is read.
                StructRoleSimpleInfo obj = Read(enemy, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (obj != null) {
                    instance.Enemy = obj;
                }
                continue;
            default:
                if (instance == null) { instance = new StrucRoleFighTowerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                continue;
        }
        if (instance == null) { instance = new StrucRoleFighTowerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

        private static void Write(StrucRoleFighTowerInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StrucRoleFighTowerInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrucRoleFighTowerInfo), obj.GetType());
        int num;
        if((num = obj.FightTowerRanking) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // FightTowerMax is written independently of FightTowerRanking, and either one is omitted
        // when it is zero.
        if((num = obj.FightTowerMax) != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        StructRoleSimpleInfo enemy;
        if((enemy = obj.Enemy) != null) {
            // Header 0x1A, which is field 3 with the length-delimited wire type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enemy, dest);
            Write(enemy, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

        /// <summary>
        /// Writes a list of StructActivityCharacterInfo as repeated field 1, one length-delimited
        /// sub-item per element, followed by any extension data.
        /// </summary>
        private static void Write(StructActivityCharacterData obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(StructActivityCharacterData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructActivityCharacterData), obj.GetType());
        List<StructActivityCharacterInfo> activity;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if((activity = obj.Activitys) != null) {
            int i = 0;
            List<StructActivityCharacterInfo> activitys = activity;
            // The count is taken once before the loop, so the list must not change size while it
            // is being written.
            int num = activitys.Count;
            while(i < num) {
                StructActivityCharacterInfo list = activitys[i];
                // Every element gets its own field 1 header, because message elements are not
                // packed. Three entries produce three separate field-1 records, in list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, dest);
                Write(list, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                i++;
            }
        } 
        // Extension data follows the last list element.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

  }
  
}
