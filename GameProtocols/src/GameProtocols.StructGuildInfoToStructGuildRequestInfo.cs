/*
 * Reads and writes several guild message types in the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter through static Read and Write overloads. The overload is chosen by
 * the parameter's static type, so a nested call such as Write(val, writer) goes to the element
 * type's own method. Each Write rejects subclasses, writes every non-default field in ascending
 * field order, and then replays any extension data the object holds. Each Read loops over field
 * headers until the reader reports none left. It creates and registers the instance on the first
 * field, stores unknown fields as extension data, and returns a fresh instance when the message
 * was empty. Nested messages are bracketed by StartSubItem and EndSubItem on both sides, so each
 * token has to be handed back to the matching End call before the outer message goes on.
 */
namespace game.service.data
{
    using System.Collections.Generic;
    public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills __instance, or a new StructGuildFightScreen when it is null, from the fields of
        /// one message. Fields may come in any order. When a scalar field appears more than once,
        /// the last value wins, because each case simply assigns the property. Passing an existing
        /// object merges into it: fields not present in the stream leave its properties as they
        /// were. The method never returns null.
        /// </summary>
        static StructGuildFightData.StructGuildFightScreen Read(StructGuildFightData.StructGuildFightScreen __instance, ProtoBuf.ProtoReader reader)
        {
            // Holds the field number of the header just read. Zero ends the loop; a positive value
            // selects the case below.
            int num;
            // Remembers the number of the repeated field being consumed, so the do-while below
            // keeps reading elements only while the next tag carries that same number.
            int fieldNumber;
            // ReadFieldHeader returns zero when the current message, or the current sub-item's
            // byte limit, is exhausted. The wire type of the header stays on the reader for the
            // ReadInt32, ReadString or StartSubItem call that follows.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created only once a field actually arrives, and that can
                        // be any field, so the same guard opens every case. NoteObject registers
                        // the new object with the reader before data is read into it, for
                        // protobuf-net's reference tracking.
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // Field 1 is a varint. ReadInt32 accepts both the short form of a positive
                        // value and the ten-byte sign-extended form that a negative int32
                        // produces, so a FightRound of -1 reads back as -1.
                        global::System.Int32 value = reader.ReadInt32();
                        __instance.FightRound = value;
                        break;
                    }
                    case 2:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // When the instance already has a FightGuild list, the elements are
                        // appended to it. Reading into an existing object therefore extends that
                        // list instead of replacing it.
                        global::System.Collections.Generic.List<StructGuildFightData.StructGuildFightMember> value_OF_FightGuild = __instance.FightGuild;
                        if (value_OF_FightGuild == null)
                        {
                            value_OF_FightGuild = new global::System.Collections.Generic.List<StructGuildFightData.StructGuildFightMember>();
                        }
                        // The field number here is 2. Elements written back to back under tag 2
                        // are all taken by the loop below. If another field sits between two
                        // elements, the later ones come back through this case on a later pass of
                        // the outer loop.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes. The nested Read therefore sees ReadFieldHeader
                            // return zero exactly at the element's end. The returned token must go
                            // back to EndSubItem to restore the outer limit.
                            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The null cast picks the StructGuildFightMember overload and makes it
                            // build a fresh element for every entry, so no two list items share an
                            // object.
                            StructGuildFightData.StructGuildFightMember item = Read((StructGuildFightData.StructGuildFightMember)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            // Every decoded element is added, in stream order, including ones that
                            // compare equal to earlier entries.
                            value_OF_FightGuild.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_2 = reader.ReadInt32();
                        // FightScreenId, like the other int fields in this method, is simply
                        // assigned. A value absent from the stream is never assigned, so it keeps
                        // whatever the new or passed-in instance already held.
                        __instance.FightScreenId = value_OF_2;
                        break;
                    }
                    case 4:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_3 = reader.ReadInt32();
                        __instance.FightGroupId = value_OF_3;
                        break;
                    }
                    case 5:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_4 = reader.ReadInt32();
                        __instance.FightStatus = value_OF_4;
                        break;
                    }
                    case 6:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_5 = reader.ReadInt32();
                        __instance.FightRoundTimes = value_OF_5;
                        break;
                    }
                    case 7:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_6 = reader.ReadInt32();
                        __instance.FightRounds = value_OF_6;
                        break;
                    }

                    // Any field number without a case, such as one from a newer schema, is read
                    // and stored as extension data on the instance instead of being lost. The
                    // matching Write can then emit it again through AppendExtensionData.
                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // Reached when the message carried no fields at all, for example a zero-length
            // sub-item. The caller still gets a registered object with its initial values, never
            // null.
            if (__instance == null)
            {
                StructGuildFightData.StructGuildFightScreen created = new StructGuildFightData.StructGuildFightScreen();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes a StructGuildInfo as fields 1 to 10 in ascending order. Int fields equal to zero
        /// are left out, and so are strings that are null or empty, so an object holding only
        /// defaults writes no bytes before its extension data.
        /// </summary>
        static void Write(StructGuildInfo __data, ProtoBuf.ProtoWriter writer)
        {
            // Exact type match only. A subclass instance is refused through ThrowUnexpectedSubtype
            // instead of being written as its base type, because this method knows only the base
            // type's fields.
            if (__data.GetType() != typeof(StructGuildInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildInfo), __data.GetType());
            }
            // One flag is reused for each int field. Each check compares against zero, the value a
            // reader assumes for an absent field.
            bool isSet;
            int value_OF_1 = __data.GuildId;
            int defaultValue_OF_1 = 0;
            isSet = value_OF_1 != defaultValue_OF_1;
            if (isSet)
            {
                // A varint field's tag is (field << 3) | 0, so field 1 gives the byte 0x08. A
                // GuildId of 300 then follows as 0xAC 0x02, while a negative id takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_1, writer);
            }
            string value_OF_2 = __data.GuildName;
            // Both conditions must hold before anything is written. A null string has nothing to
            // encode, and an empty string is treated as the default and skipped like a zero int.
            global::System.Boolean condition_NOTEQUALS_1 = value_OF_2 != "";
            if (value_OF_2 != null && condition_NOTEQUALS_1)
            {
                // A length-delimited field's tag is (field << 3) | 2, so field 2 gives 0x12.
                // WriteString then writes the UTF-8 byte length followed by the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value_OF_2, writer);
            }
            string value_OF_3 = __data.GuildIntro;
            global::System.Boolean condition_NOTEQUALS_2 = value_OF_3 != "";
            if (value_OF_3 != null && condition_NOTEQUALS_2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value_OF_3, writer);
            }
            int value_OF_4 = __data.GuildLevel;
            int defaultValue_OF_4 = 0;
            isSet = value_OF_4 != defaultValue_OF_4;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_4, writer);
            }
            int value_OF_5 = __data.GuildRoleCounts;
            int defaultValue_OF_5 = 0;
            isSet = value_OF_5 != defaultValue_OF_5;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_5, writer);
            }
            // A GuildRoleCountsMax of zero is skipped like every other zero. On the wire, zero and
            // absent look the same to a reader.
            int value_OF_6 = __data.GuildRoleCountsMax;
            int defaultValue_OF_6 = 0;
            isSet = value_OF_6 != defaultValue_OF_6;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_6, writer);
            }
            string value_OF_7 = __data.GuildMasterName;
            global::System.Boolean condition_NOTEQUALS_3 = value_OF_7 != "";
            if (value_OF_7 != null && condition_NOTEQUALS_3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value_OF_7, writer);
            }
            int value_OF_8 = __data.GuildFightPower;
            int defaultValue_OF_8 = 0;
            isSet = value_OF_8 != defaultValue_OF_8;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_8, writer);
            }
            int value_OF_9 = __data.GuildRanking;
            int defaultValue_OF_9 = 0;
            isSet = value_OF_9 != defaultValue_OF_9;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_9, writer);
            }
            // Field 10 gets the tag (10 << 3) | 0 = 80, which still fits in one byte. Single-byte
            // tags last up to field 15.
            int value_OF_10 = __data.GuildRequestNum;
            int defaultValue_OF_10 = 0;
            isSet = value_OF_10 != defaultValue_OF_10;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_10, writer);
            }
            // Extension data captured by a Read's default branch is written last, after all known
            // fields. A round trip through Read and then Write therefore keeps fields this code
            // does not model.
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
        /// <summary>
        /// Reads StructGuildInfo fields in any order, mapping numbers 1 to 10 to the same
        /// properties the Write above uses. Ints come through ReadInt32 and strings through
        /// ReadString. The instance handling and end-of-message behavior match the fight screen
        /// reader.
        /// </summary>
        static StructGuildInfo Read(StructGuildInfo __instance, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value = reader.ReadInt32();
                        __instance.GuildId = value;
                        break;
                    }
                    case 2:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        string value_OF_2 = reader.ReadString();
                        // A null result leaves the current GuildName unchanged instead of
                        // overwriting it with null. A present but empty string is still assigned.
                        if (value_OF_2 != null)
                        {
                            __instance.GuildName = value_OF_2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        string value_OF_3 = reader.ReadString();
                        if (value_OF_3 != null)
                        {
                            __instance.GuildIntro = value_OF_3;
                        }
                        break;
                    }
                    case 4:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_4 = reader.ReadInt32();
                        __instance.GuildLevel = value_OF_4;
                        break;
                    }
                    case 5:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_5 = reader.ReadInt32();
                        __instance.GuildRoleCounts = value_OF_5;
                        break;
                    }
                    case 6:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_6 = reader.ReadInt32();
                        __instance.GuildRoleCountsMax = value_OF_6;
                        break;
                    }
                    case 7:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // GuildMasterName uses the same null guard as the other string fields, so
                        // a merge never clears a name that is already set.
                        string value_OF_7 = reader.ReadString();
                        if (value_OF_7 != null)
                        {
                            __instance.GuildMasterName = value_OF_7;
                        }
                        break;
                    }
                    case 8:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_8 = reader.ReadInt32();
                        __instance.GuildFightPower = value_OF_8;
                        break;
                    }
                    case 9:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_9 = reader.ReadInt32();
                        __instance.GuildRanking = value_OF_9;
                        break;
                    }
                    case 10:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_10 = reader.ReadInt32();
                        __instance.GuildRequestNum = value_OF_10;
                        break;
                    }

                    // Unknown tags become extension data on the instance, which is created first
                    // if this is the message's first field. The Write above then re-emits them.
                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildInfo created = new StructGuildInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // An empty StructGuildInfo message still produces a registered instance here, so
            // callers can rely on a non-null result.
            if (__instance == null)
            {
                StructGuildInfo created = new StructGuildInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes a member record as fields 1 to 11. Every field is a varint except RoleName (field
        /// 2), which is length-delimited. As elsewhere in this code, zero ints and null or empty
        /// names are not written at all.
        /// </summary>
        static void Write(StructGuildMemberInfo __data, ProtoBuf.ProtoWriter writer)
        {
            // Only an exact StructGuildMemberInfo passes. Derived types are refused because their
            // extra members would be silently dropped.
            if (__data.GetType() != typeof(StructGuildMemberInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildMemberInfo), __data.GetType());
            }
            bool isSet;
            int value_OF_1 = __data.CharacterId;
            int defaultValue_OF_1 = 0;
            isSet = value_OF_1 != defaultValue_OF_1;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_1, writer);
            }
            string value_OF_2 = __data.RoleName;
            global::System.Boolean condition_NOTEQUALS_1 = value_OF_2 != "";
            // The null test runs before the string is used, and the empty-string comparison alone
            // does not guard against null, so both are needed.
            if (value_OF_2 != null && condition_NOTEQUALS_1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value_OF_2, writer);
            }
            int value_OF_3 = __data.RoleLevel;
            int defaultValue_OF_3 = 0;
            isSet = value_OF_3 != defaultValue_OF_3;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_3, writer);
            }
            int value_OF_4 = __data.Profession;
            int defaultValue_OF_4 = 0;
            isSet = value_OF_4 != defaultValue_OF_4;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_4, writer);
            }
            int value_OF_5 = __data.Sex;
            int defaultValue_OF_5 = 0;
            isSet = value_OF_5 != defaultValue_OF_5;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_5, writer);
            }
            int value_OF_6 = __data.GuildJob;
            int defaultValue_OF_6 = 0;
            isSet = value_OF_6 != defaultValue_OF_6;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_6, writer);
            }
            int value_OF_7 = __data.GuildContribute;
            int defaultValue_OF_7 = 0;
            isSet = value_OF_7 != defaultValue_OF_7;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_7, writer);
            }
            int value_OF_8 = __data.FightPower;
            int defaultValue_OF_8 = 0;
            isSet = value_OF_8 != defaultValue_OF_8;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_8, writer);
            }
            // OnlineFlg goes through the same zero check as the counts. A value of 1 is written as
            // the tag byte 0x48, that is (9 << 3) | 0, followed by the byte 0x01, while 0 writes
            // nothing.
            int value_OF_9 = __data.OnlineFlg;
            int defaultValue_OF_9 = 0;
            isSet = value_OF_9 != defaultValue_OF_9;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_9, writer);
            }
            int value_OF_10 = __data.OfflineTime;
            int defaultValue_OF_10 = 0;
            isSet = value_OF_10 != defaultValue_OF_10;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_10, writer);
            }
            // Field 11 gets the tag (11 << 3) | 0 = 88 (0x58). A VipLevel below 128 adds a single
            // byte after it.
            int value_OF_11 = __data.VipLevel;
            int defaultValue_OF_11 = 0;
            isSet = value_OF_11 != defaultValue_OF_11;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_11, writer);
            }
            // Unknown fields kept from an earlier read are appended after field 11.
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
        /// <summary>
        /// Reads a member record, with field numbers 1 to 11 matching the Write above. Scalars
        /// overwrite, a null RoleName is ignored, unknown numbers become extension data, and an
        /// empty message still yields an instance.
        /// </summary>
        static StructGuildMemberInfo Read(StructGuildMemberInfo __instance, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value = reader.ReadInt32();
                        __instance.CharacterId = value;
                        break;
                    }
                    case 2:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // ReadString decodes the length-prefixed UTF-8 bytes. A null result keeps
                        // any RoleName already on the instance.
                        string value_OF_2 = reader.ReadString();
                        if (value_OF_2 != null)
                        {
                            __instance.RoleName = value_OF_2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_3 = reader.ReadInt32();
                        __instance.RoleLevel = value_OF_3;
                        break;
                    }
                    case 4:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_4 = reader.ReadInt32();
                        __instance.Profession = value_OF_4;
                        break;
                    }
                    case 5:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_5 = reader.ReadInt32();
                        __instance.Sex = value_OF_5;
                        break;
                    }
                    case 6:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_6 = reader.ReadInt32();
                        __instance.GuildJob = value_OF_6;
                        break;
                    }
                    case 7:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_7 = reader.ReadInt32();
                        __instance.GuildContribute = value_OF_7;
                        break;
                    }
                    case 8:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_8 = reader.ReadInt32();
                        __instance.FightPower = value_OF_8;
                        break;
                    }
                    case 9:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_9 = reader.ReadInt32();
                        __instance.OnlineFlg = value_OF_9;
                        break;
                    }
                    case 10:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_10 = reader.ReadInt32();
                        // OfflineTime is read as a signed 32-bit varint like the other fields, and
                        // no range check is applied.
                        __instance.OfflineTime = value_OF_10;
                        break;
                    }
                    case 11:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_11 = reader.ReadInt32();
                        __instance.VipLevel = value_OF_11;
                        break;
                    }

                    // Field numbers above 11, or any number without a case, are kept on the
                    // instance as extension data instead of being skipped.
                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildMemberInfo created = new StructGuildMemberInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // Handles a member sub-item with no fields, so the caller always receives an object.
            if (__instance == null)
            {
                StructGuildMemberInfo created = new StructGuildMemberInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes the Operations list as repeated field 1, one length-delimited sub-message per
        /// element, in list order. A null list and an empty list both write nothing, so a reader
        /// cannot tell the two apart.
        /// </summary>
        static void Write(StructGuildOperationData __data, ProtoBuf.ProtoWriter writer)
        {
            if (__data.GetType() != typeof(StructGuildOperationData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildOperationData), __data.GetType());
            }
            global::System.Collections.Generic.List<StructGuildOperationData.StructOperation> value_OF_1 = __data.Operations;
            // The foreach runs only on a non-null list, because foreach over null would throw.
            if (value_OF_1 != null)
            {
                foreach (StructGuildOperationData.StructOperation val in value_OF_1)
                {
                    // The header is written once per element, not once for the whole list. Each
                    // element is a separate message, so the tag (1 << 3) | 2 = 0x0A comes before
                    // every element.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem sets up the length prefix for the element. EndSubItem fills in
                    // the length after the nested Write has written the body, so the two calls
                    // must pair up in this order around it.
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // Overload resolution on the element's type sends this call to the
                    // StructOperation writer below, not back into this method.
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
        /// <summary>
        /// Reads repeated field 1 into a list of StructOperation elements, one nested Read per
        /// element. Any other field number goes to extension data.
        /// </summary>
        static StructGuildOperationData Read(StructGuildOperationData __instance, ProtoBuf.ProtoReader reader)
        {
            int num;
            int fieldNumber;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData created = new StructGuildOperationData();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // An existing Operations list on the instance is reused, so new elements
                        // are appended after the ones it already holds.
                        global::System.Collections.Generic.List<StructGuildOperationData.StructOperation> value = __instance.Operations;
                        if (value == null)
                        {
                            value = new global::System.Collections.Generic.List<StructGuildOperationData.StructOperation>();
                        }
                        // Stores the current field number (1). The loop keeps reading elements as
                        // long as the next header is field 1 again.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element is read inside its own sub-item limit, and the null
                            // cast makes the element reader create a new object each time.
                            StructGuildOperationData.StructOperation item = Read((StructGuildOperationData.StructOperation)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(__token, reader);
                            value.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }

                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData created = new StructGuildOperationData();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // An empty StructGuildOperationData message still returns an instance, with no
            // elements read into it.
            if (__instance == null)
            {
                StructGuildOperationData created = new StructGuildOperationData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes the three int fields of one operation entry, each only when non-zero. If all
        /// three are zero, the body is empty and the caller's sub-item writes a length of zero.
        /// </summary>
        static void Write(StructGuildOperationData.StructOperation __data, ProtoBuf.ProtoWriter writer)
        {
            // A subclass of StructOperation is refused so that no data outside these three fields
            // is dropped without notice.
            if (__data.GetType() != typeof(StructGuildOperationData.StructOperation))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildOperationData.StructOperation), __data.GetType());
            }
            bool isSet;
            int value_OF_1 = __data.OperationId;
            int defaultValue_OF_1 = 0;
            isSet = value_OF_1 != defaultValue_OF_1;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_1, writer);
            }
            int value_OF_2 = __data.OperatCounts;
            int defaultValue_OF_2 = 0;
            isSet = value_OF_2 != defaultValue_OF_2;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_2, writer);
            }
            // OperatTimes is field 3, tag (3 << 3) | 0 = 0x18. A value of 5 therefore adds the
            // bytes 0x18 0x05 to the sub-message.
            int value_OF_3 = __data.OperatTimes;
            int defaultValue_OF_3 = 0;
            isSet = value_OF_3 != defaultValue_OF_3;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_3, writer);
            }
            // Extension data on the entry follows its known fields within the same sub-item, so it
            // stays inside the entry's length.
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
        /// <summary>
        /// Called once per list element with a null instance, inside the sub-item limit set by the
        /// list reader. ReadFieldHeader returns zero at the element's end, not the end of the outer
        /// message.
        /// </summary>
        static StructGuildOperationData.StructOperation Read(StructGuildOperationData.StructOperation __instance, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData.StructOperation created = new StructGuildOperationData.StructOperation();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // Field 1 fills OperationId. A repeated occurrence within the same element
                        // overwrites the earlier value.
                        global::System.Int32 value = reader.ReadInt32();
                        __instance.OperationId = value;
                        break;
                    }
                    case 2:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData.StructOperation created = new StructGuildOperationData.StructOperation();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_2 = reader.ReadInt32();
                        __instance.OperatCounts = value_OF_2;
                        break;
                    }
                    case 3:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData.StructOperation created = new StructGuildOperationData.StructOperation();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_3 = reader.ReadInt32();
                        __instance.OperatTimes = value_OF_3;
                        break;
                    }

                    // Unrecognised fields inside an entry are stored on that entry, not on the
                    // list owner.
                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildOperationData.StructOperation created = new StructGuildOperationData.StructOperation();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // An element with an empty body ends up here and still yields an instance, so the list
            // receives exactly one entry per encoded element.
            if (__instance == null)
            {
                StructGuildOperationData.StructOperation created = new StructGuildOperationData.StructOperation();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes a request entry as fields 1 to 7: six varint ints followed by ChaNickName as a
        /// length-delimited string. Zeros and null or empty nicknames are omitted.
        /// </summary>
        static void Write(StructGuildRequestInfo __data, ProtoBuf.ProtoWriter writer)
        {
            if (__data.GetType() != typeof(StructGuildRequestInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildRequestInfo), __data.GetType());
            }
            bool isSet;
            int value_OF_1 = __data.ChaId;
            int defaultValue_OF_1 = 0;
            isSet = value_OF_1 != defaultValue_OF_1;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_1, writer);
            }
            // ReTime is skipped when zero, like every int here, so a reader sees a missing ReTime
            // and a ReTime of zero the same way.
            int value_OF_2 = __data.ReTime;
            int defaultValue_OF_2 = 0;
            isSet = value_OF_2 != defaultValue_OF_2;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_2, writer);
            }
            int value_OF_3 = __data.ChaProfession;
            int defaultValue_OF_3 = 0;
            isSet = value_OF_3 != defaultValue_OF_3;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_3, writer);
            }
            int value_OF_4 = __data.ChaSex;
            int defaultValue_OF_4 = 0;
            isSet = value_OF_4 != defaultValue_OF_4;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_4, writer);
            }
            int value_OF_5 = __data.ChaFightPower;
            int defaultValue_OF_5 = 0;
            isSet = value_OF_5 != defaultValue_OF_5;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_5, writer);
            }
            int value_OF_6 = __data.ChaLevel;
            int defaultValue_OF_6 = 0;
            isSet = value_OF_6 != defaultValue_OF_6;
            if (isSet)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value_OF_6, writer);
            }
            string value_OF_7 = __data.ChaNickName;
            global::System.Boolean condition_NOTEQUALS_1 = value_OF_7 != "";
            // ChaNickName goes out under tag (7 << 3) | 2 = 0x3A, followed by its UTF-8 byte
            // length and bytes. Nothing is written when it is null or empty.
            if (value_OF_7 != null && condition_NOTEQUALS_1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value_OF_7, writer);
            }
            // Extension data comes after field 7 and stays inside whatever sub-item the caller
            // opened around this entry.
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
        /// <summary>
        /// Reads a request entry with field numbers 1 to 7 matching the Write above. Scalars
        /// overwrite, a null nickname is ignored, unknown numbers become extension data, and the
        /// result is never null.
        /// </summary>
        static StructGuildRequestInfo Read(StructGuildRequestInfo __instance, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value = reader.ReadInt32();
                        __instance.ChaId = value;
                        break;
                    }
                    case 2:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_2 = reader.ReadInt32();
                        __instance.ReTime = value_OF_2;
                        break;
                    }
                    case 3:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_3 = reader.ReadInt32();
                        __instance.ChaProfession = value_OF_3;
                        break;
                    }
                    case 4:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_4 = reader.ReadInt32();
                        __instance.ChaSex = value_OF_4;
                        break;
                    }
                    case 5:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_5 = reader.ReadInt32();
                        __instance.ChaFightPower = value_OF_5;
                        break;
                    }
                    case 6:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        global::System.Int32 value_OF_6 = reader.ReadInt32();
                        __instance.ChaLevel = value_OF_6;
                        break;
                    }
                    case 7:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        // A null string leaves ChaNickName as it was. Any other value, including
                        // an empty one, replaces it.
                        string value_OF_7 = reader.ReadString();
                        if (value_OF_7 != null)
                        {
                            __instance.ChaNickName = value_OF_7;
                        }
                        break;
                    }

                    // Field numbers beyond 7 are kept as extension data on the request entry, so
                    // they survive a later Write.
                    default:
                    {
                        if (__instance == null)
                        {
                            StructGuildRequestInfo created = new StructGuildRequestInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            __instance = created;
                        }
                        reader.AppendExtensionData(__instance);
                        break;
                    }
                }
            }
            // A request entry with an empty body still becomes an instance here.
            if (__instance == null)
            {
                StructGuildRequestInfo created = new StructGuildRequestInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                __instance = created;
            }
            return __instance;
        }
        /// <summary>
        /// Writes every RequestInfo entry as its own length-delimited occurrence of field number
        /// 10, in list order, then the extension data. A null list writes only the extension data.
        /// </summary>
        static void Write(StructGuildRequests __data, ProtoBuf.ProtoWriter writer)
        {
            if (__data.GetType() != typeof(StructGuildRequests))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildRequests), __data.GetType());
            }
            global::System.Collections.Generic.List<StructGuildRequestInfo> value_OF_1 = __data.RequestInfo;
            if (value_OF_1 != null)
            {
                foreach (StructGuildRequestInfo val in value_OF_1)
                {
                    // The tag for field 10 with wire type 2 is (10 << 3) | 2 = 82 (0x52) and is
                    // repeated before each entry. To read the entries back, they have to be
                    // matched under field number 10.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                    // The length of each entry is known only after its body is written, which is
                    // why the nested Write sits between StartSubItem and EndSubItem.
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // Resolves to the StructGuildRequestInfo writer above, which also applies its
                    // own exact-type check to each entry.
                    Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
                }
            }
            // Unknown fields captured when this object was read are written after all request
            // entries.
            ProtoBuf.ProtoWriter.AppendExtensionData(__data, writer);
        }
    }
}
