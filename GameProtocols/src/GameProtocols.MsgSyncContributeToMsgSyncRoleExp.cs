/*
 * Hand-written protobuf-net serializers and deserializers for a set of sync result messages, one
 * Write and one Read overload per message type, all members of the partial GameProtocols type
 * model. Each Write emits only fields that differ from their default: a null or empty string, a
 * zero int or a null nested object writes nothing. After the known fields, Write appends any
 * extension data the object holds. Each Read loops over field headers and creates the target
 * object lazily. Unknown field numbers are kept as extension data, so a Read followed by a Write
 * keeps fields this code does not understand.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Writes fields in ascending number order (1, 2, 3) and ends with extension data; the
        /// matching Read below must map the same numbers to the same properties or a round trip
        /// scrambles values.
        /// </summary>
        private static void Write(MsgSyncContributeResult value, ProtoWriter writer)
        {
            // The check compares the exact runtime type, so an instance of a derived class is
            // rejected before anything is written, because this writer only knows the declared
            // fields.
            if (value.GetType() != typeof(MsgSyncContributeResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncContributeResult), value.GetType());
            }
            string result = value.Result;
            // Null and "" both skip field 1, so after a round trip an empty Result and a null
            // Result look the same; the reader simply leaves the property as it was.
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int contribute = value.Contribute;
            // Zero is the protobuf default and is omitted. For example, with Contribute = 0 no
            // bytes are written for field 2, and reading back leaves Contribute at whatever the
            // target instance already holds.
            if (contribute != 0)
            {
                // Header byte is (field << 3) | wire type, here (2 << 3) | 0 = 0x10, so Contribute
                // = 5 encodes as 0x10 0x05.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Int32 is written as a plain varint, so a negative value such as -1 takes ten
                // bytes while small positives take one.
                ProtoWriter.WriteInt32(contribute, writer);
            }
            int contributeTotal = value.ContributeTotal;
            if (contributeTotal != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(contributeTotal, writer);
            }
            // Extension data goes after the known fields; fields that an earlier Read stored under
            // the default case are written out again here.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads into the given instance, or creates one if value is null; fields absent from the
        /// stream leave the existing property values untouched, so passing an instance merges the
        /// stream into it.
        /// </summary>
        private static MsgSyncContributeResult Read(MsgSyncContributeResult value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
            // which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created only once the first field arrives; the check after the
                // loop covers a message with no fields.
                if (value == null)
                {
                    value = new MsgSyncContributeResult();
                    // The new instance is registered with the reader before any field is assigned,
                    // matching how every Read overload here creates its object.
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        // The guard keeps any existing Result when the reader yields no string.
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                        // If field 2 appears twice in the stream, the later value overwrites the
                        // earlier one.
                        value.Contribute = reader.ReadInt32();
                        break;
                    case 3:
                        value.ContributeTotal = reader.ReadInt32();
                        break;
                    // Unknown field numbers, for example a field 4 sent by a newer peer, are
                    // stored on the object instead of being dropped, and the matching Write
                    // re-emits them.
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // An empty payload still returns a new, non-null instance rather than null.
            if (value == null)
            {
                value = new MsgSyncContributeResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Same pattern with seven int fields numbered 1 to 7. For example, FightCounts = 3 with
        /// everything else zero or null writes only 0x10 0x03.
        /// </summary>
        private static void Write(MsgSyncFightInfoResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncFightInfoResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncFightInfoResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int fightCounts = value.FightCounts;
            if (fightCounts != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightCounts, writer);
            }
            int fightAverage = value.FightAverage;
            if (fightAverage != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightAverage, writer);
            }
            // FightWinOdds and FightDropOdds are written as raw ints; nothing here checks their
            // range.
            int fightWinOdds = value.FightWinOdds;
            if (fightWinOdds != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightWinOdds, writer);
            }
            int fightDropOdds = value.FightDropOdds;
            if (fightDropOdds != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightDropOdds, writer);
            }
            int fightDropExp = value.FightDropExp;
            if (fightDropExp != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightDropExp, writer);
            }
            int fightDropCoin = value.FightDropCoin;
            if (fightDropCoin != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightDropCoin, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field numbers in this switch mirror the Write above one for one; an unknown number falls
        /// through to the extension data.
        /// </summary>
        private static MsgSyncFightInfoResult Read(MsgSyncFightInfoResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncFightInfoResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                        value.FightCounts = reader.ReadInt32();
                        break;
                    case 3:
                        value.FightAverage = reader.ReadInt32();
                        break;
                    case 4:
                        value.FightWinOdds = reader.ReadInt32();
                        break;
                    case 5:
                        value.FightDropOdds = reader.ReadInt32();
                        break;
                    case 6:
                        value.FightDropExp = reader.ReadInt32();
                        break;
                    case 7:
                        value.FightDropCoin = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncFightInfoResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Two string fields followed by one nested message; the nested object is written only when
        /// it is not null.
        /// </summary>
        private static void Write(MsgSyncGuildNewDinnerResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncGuildNewDinnerResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncGuildNewDinnerResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            StructGuildDinnerInfo newDinner = value.NewDinner;
            if (newDinner != null)
            {
                // Embedded messages share the length-delimited wire type with strings, so the
                // header for field 3 is (3 << 3) | 2 = 0x1A.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem returns a token that EndSubItem needs in order to close the
                // length-prefixed block; each start must be paired with its end on the same
                // writer.
                SubItemToken token = ProtoWriter.StartSubItem(newDinner, writer);
                // The overload is chosen from the static type StructGuildDinnerInfo, so this calls
                // that type's Write in the same partial class.
                Write(newDinner, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Mirrors the Write above, including the nested dinner message under field 3.
        /// </summary>
        private static MsgSyncGuildNewDinnerResult Read(MsgSyncGuildNewDinnerResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncGuildNewDinnerResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                    {
                        string resultMsg = reader.ReadString();
                        if (resultMsg != null)
                        {
                            value.ResultMsg = resultMsg;
                        }
                        break;
                    }
                    case 3:
                    {
                        // The sub-item bounds the nested read, so the inner Read's header loop
                        // stops at the end of the embedded message rather than consuming the outer
                        // fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current NewDinner is passed in, so a second field 3 in the stream
                        // merges into the same object instead of replacing it.
                        StructGuildDinnerInfo newDinner = Read(value.NewDinner, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The nested Read returns an instance even for an empty sub-message, so an
                        // empty field 3 still sets NewDinner.
                        if (newDinner != null)
                        {
                            value.NewDinner = newDinner;
                        }
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncGuildNewDinnerResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Two strings and two ints; GuildId and RequestResult are each omitted when zero, like the
        /// other int fields.
        /// </summary>
        private static void Write(MsgSyncGuildRequestBackResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncGuildRequestBackResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncGuildRequestBackResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            int guildId = value.GuildId;
            if (guildId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(guildId, writer);
            }
            int requestResult = value.RequestResult;
            if (requestResult != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(requestResult, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// The int fields take the last value read; the strings keep their old value when the
        /// reader yields no string.
        /// </summary>
        private static MsgSyncGuildRequestBackResult Read(MsgSyncGuildRequestBackResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncGuildRequestBackResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                    {
                        string resultMsg = reader.ReadString();
                        if (resultMsg != null)
                        {
                            value.ResultMsg = resultMsg;
                        }
                        break;
                    }
                    case 3:
                        value.GuildId = reader.ReadInt32();
                        break;
                    case 4:
                        value.RequestResult = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncGuildRequestBackResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// The list is written as repeated field 3, with no count or packing; an empty or null list
        /// writes nothing.
        /// </summary>
        private static void Write(MsgSyncGuildRequestResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncGuildRequestResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncGuildRequestResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            List<StructGuildRequestInfo> requestInfo = value.RequestInfo;
            if (requestInfo != null)
            {
                // Each element gets its own header and its own length-prefixed block, so three
                // items produce three separate 0x1A headers.
                foreach (StructGuildRequestInfo info in requestInfo)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Repeated field 3 is read in runs: one entry into case 3 consumes every adjacent
        /// occurrence of that field.
        /// </summary>
        private static MsgSyncGuildRequestResult Read(MsgSyncGuildRequestResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncGuildRequestResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                    {
                        string resultMsg = reader.ReadString();
                        if (resultMsg != null)
                        {
                            value.ResultMsg = resultMsg;
                        }
                        break;
                    }
                    case 3:
                    {
                        // When RequestInfo is already set, the new items are appended to it, so
                        // merging into an existing instance extends the list.
                        List<StructGuildRequestInfo> requestInfo = value.RequestInfo;
                        if (requestInfo == null)
                        {
                            requestInfo = new List<StructGuildRequestInfo>();
                        }
                        // The field number is taken before the nested reads, so every
                        // TryReadFieldHeader below compares against this list's field.
                        int fieldNumber = reader.FieldNumber;
                        // Do-while, because the header for the first item was already consumed by
                        // the outer loop.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // The cast picks the StructGuildRequestInfo overload, and the null
                            // argument makes each element a fresh object instead of merging into
                            // an earlier one.
                            StructGuildRequestInfo info = Read((StructGuildRequestInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            requestInfo.Add(info);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncGuildRequestResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Field 2 holds a single nested StructMail, written as a length-delimited sub-item in the
        /// same way as the dinner message.
        /// </summary>
        private static void Write(MsgSyncMailResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncMailResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncMailResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            StructMail mails = value.Mails;
            if (mails != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(mails, writer);
                Write(mails, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgSyncMailResult Read(MsgSyncMailResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncMailResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Existing Mails are passed in, so repeated occurrences of field 2 merge
                        // into one StructMail.
                        StructMail mails = Read(value.Mails, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (mails != null)
                        {
                            value.Mails = mails;
                        }
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncMailResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Pairs the result string with one int, PetSoul, which is omitted when it is zero.
        /// </summary>
        private static void Write(MsgSyncPetSoulResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncPetSoulResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncPetSoulResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int petSoul = value.PetSoul;
            if (petSoul != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(petSoul, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgSyncPetSoulResult Read(MsgSyncPetSoulResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncPetSoulResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    // As in the other readers, a repeated field 2 keeps its last value.
                    case 2:
                        value.PetSoul = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncPetSoulResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Same two-field shape as the pet soul message, with Coin under field 2.
        /// </summary>
        private static void Write(MsgSyncRoleCoinResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncRoleCoinResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleCoinResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int coin = value.Coin;
            if (coin != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(coin, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgSyncRoleCoinResult Read(MsgSyncRoleCoinResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncRoleCoinResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                        value.Coin = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncRoleCoinResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Exp and MaxExp are written separately as fields 2 and 3; nothing here relates the two
        /// values, so Exp greater than MaxExp serializes unchanged.
        /// </summary>
        private static void Write(MsgSyncRoleExpResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncRoleExpResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleExpResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int exp = value.Exp;
            if (exp != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(exp, writer);
            }
            int maxExp = value.MaxExp;
            if (maxExp != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(maxExp, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgSyncRoleExpResult Read(MsgSyncRoleExpResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncRoleExpResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string result = reader.ReadString();
                        if (result != null)
                        {
                            value.Result = result;
                        }
                        break;
                    }
                    case 2:
                        value.Exp = reader.ReadInt32();
                        break;
                    // If field 3 is missing from the stream, MaxExp keeps the value the instance
                    // already had, which can leave it out of step with a freshly read Exp.
                    case 3:
                        value.MaxExp = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgSyncRoleExpResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes the result string and two power values, FightPower under field 2 and
        /// TeamFightPower under field 3, each omitted when it is zero.
        /// </summary>
        private static void Write(MsgSyncRoleFightPowerResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncRoleFightPowerResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleFightPowerResult), value.GetType());
            }
            string result = value.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int fightPower = value.FightPower;
            if (fightPower != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightPower, writer);
            }
            int teamFightPower = value.TeamFightPower;
            if (teamFightPower != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(teamFightPower, writer);
            }
            // As with every Write here, extension data comes last, after the known fields.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
