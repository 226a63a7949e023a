/*
 * Converts nine strengthen, summon and sync message types to and from the protobuf wire format by
 * hand, as Write and Read overload pairs on the shared partial model class. Each Write rejects any
 * object that is not exactly its declared type. It emits only fields that differ from their skip
 * value, writes nested messages through other Write overloads inside sub-item tokens, and ends
 * with the preserved unknown fields. Each Read loops over field headers until the current message
 * or sub-item ends, creating its object on the first field seen, and returns a fresh object even
 * when there are no fields. Unknown field numbers are kept as extension data during Read and
 * appended again by Write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Writes fields 1 to 3 as varints and skips any that are zero. For example, CharacterId 5
        /// with the other two ids zero produces only the tag byte 0x08 followed by 0x05, and an
        /// all-zero object writes nothing except its extension data.
        /// </summary>
        private static void Write(MsgStrengthenInheritData value, ProtoWriter writer)
        {
            // This is an exact type comparison rather than an is-check, so a derived instance is
            // rejected instead of being written as its base type without its extra members.
            if (value.GetType() != typeof(MsgStrengthenInheritData))
            {
                ThrowUnexpectedSubtype(typeof(MsgStrengthenInheritData), value.GetType());
            }
            int characterId = value.CharacterId;
            // Zero is the skip value, so a reader that finds no field 1 leaves CharacterId at
            // whatever value the type starts with.
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Varint encoding of an Int32 takes one byte for a value up to 127, while any
                // negative id takes ten bytes on the wire.
                ProtoWriter.WriteInt32(characterId, writer);
            }
            int inheritToId = value.InheritToId;
            if (inheritToId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(inheritToId, writer);
            }
            int inheritFromId = value.InheritFromId;
            if (inheritFromId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(inheritFromId, writer);
            }
            // Goes after the known fields and writes back the unknown fields that Read stored with
            // AppendExtensionData.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Merges the fields of the current message or sub-item into value, creating value only if
        /// it is null and at least one field appears.
        /// </summary>
        private static MsgStrengthenInheritData Read(MsgStrengthenInheritData value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the input or at the length boundary set by
            // an enclosing StartSubItem, and that ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Creation happens inside the loop, so a caller that passes an existing instance
                // has it updated in place rather than replaced.
                if (value == null)
                {
                    value = new MsgStrengthenInheritData();
                    // Registers the new instance with the reader at creation, so the registration
                    // comes before any of its field data is applied.
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        // If a field appears more than once in the stream, each occurrence
                        // overwrites the last, so the final one wins.
                        value.CharacterId = reader.ReadInt32();
                        break;
                    case 2:
                        value.InheritToId = reader.ReadInt32();
                        break;
                    case 3:
                        value.InheritFromId = reader.ReadInt32();
                        break;
                    default:
                        // Unrecognised field numbers are stored on value rather than dropped,
                        // which lets a later Write emit them again unchanged.
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // Reached with value still null only when the loop saw no fields, so empty input
            // yields an instance with initial values instead of null.
            if (value == null)
            {
                value = new MsgStrengthenInheritData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Strings and embedded messages are both length-delimited, which is why fields 3 and 4
        /// also use WireType.String.
        /// </summary>
        private static void Write(MsgStrengthenInheritResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgStrengthenInheritResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgStrengthenInheritResult), value.GetType());
            }
            string result = value.Result;
            // Null and empty are both skipped, so a reader cannot tell an empty Result from an
            // absent one.
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            SturctItemInfo inheritToItem = value.InheritToItem;
            if (inheritToItem != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and EndSubItem closes it after the
                // nested Write. Each token must be closed before the next field header is written.
                SubItemToken token = ProtoWriter.StartSubItem(inheritToItem, writer);
                // Resolves to the SturctItemInfo overload of Write in this partial class, which
                // writes the item's own fields inside the open region.
                Write(inheritToItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            SturctItemInfo inheritFromItem = value.InheritFromItem;
            if (inheritFromItem != null)
            {
                // Uses the same encoding as field 3 but for the source item. Both fields are
                // written independently, so either, both or neither may be present.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(inheritFromItem, writer);
                Write(inheritFromItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads two strings and two embedded SturctItemInfo messages, merging a repeated embedded
        /// field into the item already on value.
        /// </summary>
        private static MsgStrengthenInheritResult Read(MsgStrengthenInheritResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgStrengthenInheritResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        // Only non-null text is assigned, so a null read leaves any existing
                        // Result in place instead of clearing it.
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ResultMsg = text;
                        }
                        break;
                    }
                    case 3:
                    {
                        // The current item is passed in so that a second field 3 merges into the
                        // same SturctItemInfo instead of replacing it, following protobuf merge
                        // rules for embedded messages.
                        SturctItemInfo existing = value.InheritToItem;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem closes the limit so reading resumes in this
                        // message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SturctItemInfo item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null result leaves InheritToItem as it was.
                        if (item != null)
                        {
                            value.InheritToItem = item;
                        }
                        break;
                    }
                    case 4:
                    {
                        // Uses the same merge as field 3, applied to the source item, which is
                        // kept in its own property.
                        SturctItemInfo existing = value.InheritFromItem;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SturctItemInfo item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (item != null)
                        {
                            value.InheritFromItem = item;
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
                value = new MsgStrengthenInheritResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// StrengthenCounts uses 1 as its skip value here. A count of 1 writes no field 3, while 0
        /// is written explicitly as tag 0x18 followed by 0x00.
        /// </summary>
        private static void Write(MsgStrengthenItemData value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgStrengthenItemData))
            {
                ThrowUnexpectedSubtype(typeof(MsgStrengthenItemData), value.GetType());
            }
            int characterId = value.CharacterId;
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(characterId, writer);
            }
            int itemId = value.ItemId;
            if (itemId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemId, writer);
            }
            int strengthenCounts = value.StrengthenCounts;
            // A sent 1 comes back as 1 only if the type's initial StrengthenCounts is 1, because
            // the reader assigns the field only when it is present.
            if (strengthenCounts != 1)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(strengthenCounts, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads three varint fields. When field 3 is absent, StrengthenCounts keeps the type's
        /// initial value, which is what the writer's skip of 1 depends on.
        /// </summary>
        private static MsgStrengthenItemData Read(MsgStrengthenItemData value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgStrengthenItemData();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.CharacterId = reader.ReadInt32();
                        break;
                    case 2:
                        value.ItemId = reader.ReadInt32();
                        break;
                    case 3:
                        // There is no range check, so zero or negative counts are taken as they
                        // arrive.
                        value.StrengthenCounts = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgStrengthenItemData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes fields 1 to 5 in order, with the equipment sub-message between the two strings.
        /// The skip values are mixed: null or empty for strings, null for the item, 1 for
        /// StrengResult and 0 for StrengthenCounts.
        /// </summary>
        private static void Write(MsgStrengthenItemResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgStrengthenItemResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgStrengthenItemResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            SturctItemInfo equipmentInfo = value.EquipmentInfo;
            if (equipmentInfo != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(equipmentInfo, writer);
                // Writes the equipment item's fields inside the length-prefixed region opened for
                // field 2.
                Write(equipmentInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            int strengResult = value.StrengResult;
            // StrengResult 1 is omitted, while 0 is written as tag 0x20 with 0x00; StrengResult 2,
            // for example, becomes 0x20 0x02.
            if (strengResult != 1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(strengResult, writer);
            }
            int strengthenCounts = value.StrengthenCounts;
            // Zero is the skip value here, unlike StrengthenCounts in MsgStrengthenItemData, where
            // the skip value is 1.
            if (strengthenCounts != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(strengthenCounts, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the result strings, merges the equipment sub-message and assigns the two varint
        /// fields, with the last occurrence of each varint winning.
        /// </summary>
        private static MsgStrengthenItemResult Read(MsgStrengthenItemResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgStrengthenItemResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                    {
                        // Passes the existing EquipmentInfo so that repeated field 2 data is
                        // merged into one item.
                        SturctItemInfo existing = value.EquipmentInfo;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SturctItemInfo item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (item != null)
                        {
                            value.EquipmentInfo = item;
                        }
                        break;
                    }
                    case 3:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ResultMsg = text;
                        }
                        break;
                    }
                    case 4:
                        // A missing field 4 leaves StrengResult at the type's initial value, which
                        // pairs with the writer omitting 1.
                        value.StrengResult = reader.ReadInt32();
                        break;
                    case 5:
                        value.StrengthenCounts = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MsgStrengthenItemResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Only field 1 is defined, so a zero CharacterId leaves the message body empty apart from
        /// extension data.
        /// </summary>
        private static void Write(MsgSummonBeastFamData value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSummonBeastFamData))
            {
                ThrowUnexpectedSubtype(typeof(MsgSummonBeastFamData), value.GetType());
            }
            int characterId = value.CharacterId;
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(characterId, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// With a single known field, an if/else takes the place of a switch, and every other field
        /// number goes to extension data.
        /// </summary>
        private static MsgSummonBeastFamData Read(MsgSummonBeastFamData value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSummonBeastFamData();
                    ProtoReader.NoteObject(value, reader);
                }
                // This applies the same rule as the switch cases: a repeated field 1 overwrites
                // the earlier value.
                if (field == 1)
                {
                    value.CharacterId = reader.ReadInt32();
                }
                else
                {
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                value = new MsgSummonBeastFamData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes the two result strings and then the nested StructBeastFam as length-delimited
        /// field 3, skipping it when null.
        /// </summary>
        private static void Write(MsgSummonBeastFamResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSummonBeastFamResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSummonBeastFamResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            StructBeastFam beastFam = value.BeastFam;
            if (beastFam != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(beastFam, writer);
                // Resolves to the StructBeastFam overload of Write, which fills the region opened
                // just above.
                Write(beastFam, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the result strings and the embedded StructBeastFam, merging into any BeastFam that
        /// value already has.
        /// </summary>
        private static MsgSummonBeastFamResult Read(MsgSummonBeastFamResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSummonBeastFamResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ResultMsg = text;
                        }
                        break;
                    }
                    case 3:
                    {
                        // Passing the existing BeastFam makes repeated field 3 occurrences build
                        // up one object rather than keeping only the last.
                        StructBeastFam existing = value.BeastFam;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        StructBeastFam beastFam = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (beastFam != null)
                        {
                            value.BeastFam = beastFam;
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
                value = new MsgSummonBeastFamResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Field 4 is repeated and unpacked: each list entry gets its own field header and
        /// length-delimited body, so three entries produce three separate field-4 records. A null
        /// list and an empty list both write nothing.
        /// </summary>
        private static void Write(MsgSyncActivityRecoderResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncActivityRecoderResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSyncActivityRecoderResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            int activityId = value.ActivityId;
            if (activityId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(activityId, writer);
            }
            List<StructActivityKeyValueInfo> recorderValue = value.RecorderValue;
            if (recorderValue != null)
            {
                // Entries go out in list order, and Read adds them back in the order they arrive.
                foreach (StructActivityKeyValueInfo entry in recorderValue)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(entry, writer);
                    Write(entry, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads two strings and an activity id, and collects runs of consecutive field-4 entries
        /// in one pass of case 4.
        /// </summary>
        private static MsgSyncActivityRecoderResult Read(MsgSyncActivityRecoderResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncActivityRecoderResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ResultMsg = text;
                        }
                        break;
                    }
                    case 3:
                        value.ActivityId = reader.ReadInt32();
                        break;
                    case 4:
                    {
                        List<StructActivityKeyValueInfo> list = value.RecorderValue;
                        if (list == null)
                        {
                            list = new List<StructActivityKeyValueInfo>();
                        }
                        // Saves the current field number so the loop below can keep consuming
                        // following entries that carry the same header.
                        int fieldNumber = reader.FieldNumber;
                        // The outer loop has already read the header of the first entry, so the
                        // body runs at least once. TryReadFieldHeader consumes the next header
                        // only if it matches fieldNumber, and otherwise leaves it for the outer
                        // ReadFieldHeader.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each entry starts from default rather than from an earlier entry, so
                            // separate entries are never merged into one.
                            StructActivityKeyValueInfo entry = Read(default(StructActivityKeyValueInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Entries are added in stream order.
                            list.Add(entry);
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
                value = new MsgSyncActivityRecoderResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Has the same layout as MsgSyncActivityRecoderResult, but the repeated
        /// StructActivityCharacterInfo entries sit in field 3 and there is no activity id.
        /// </summary>
        private static void Write(MsgSyncActivityUserDataResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncActivityUserDataResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSyncActivityUserDataResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            List<StructActivityCharacterInfo> activityDatas = value.ActivityDatas;
            if (activityDatas != null)
            {
                foreach (StructActivityCharacterInfo entry in activityDatas)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(entry, writer);
                    Write(entry, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the result strings and gathers consecutive field-3 records into a list of
        /// StructActivityCharacterInfo entries.
        /// </summary>
        private static MsgSyncActivityUserDataResult Read(MsgSyncActivityUserDataResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncActivityUserDataResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ResultMsg = text;
                        }
                        break;
                    }
                    case 3:
                    {
                        List<StructActivityCharacterInfo> list = value.ActivityDatas;
                        if (list == null)
                        {
                            list = new List<StructActivityCharacterInfo>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        // Loops while the next header is again field 3, so a run of n consecutive
                        // entries is read in one pass of this case with n sub-item reads.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each entry is read from default, so every record becomes its own
                            // element rather than being merged into another.
                            StructActivityCharacterInfo entry = Read(default(StructActivityCharacterInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(entry);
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
                value = new MsgSyncActivityUserDataResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes two fields and skips empty strings and zero points. For example, an empty Result
        /// with AthleticPoint 300 encodes as tag 0x10 followed by the varint bytes 0xAC 0x02, which
        /// are the low seven bits of 300 with the continuation bit set, then 300 shifted right by
        /// 7.
        /// </summary>
        private static void Write(MsgSyncAthleticPointResult value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MsgSyncAthleticPointResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSyncAthleticPointResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            int athleticPoint = value.AthleticPoint;
            if (athleticPoint != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(athleticPoint, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the result string and the point value, and stores any other field number as
        /// extension data.
        /// </summary>
        private static MsgSyncAthleticPointResult Read(MsgSyncAthleticPointResult value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MsgSyncAthleticPointResult();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Result = text;
                        }
                        break;
                    }
                    case 2:
                        // There is no range check, so any Int32, including a negative value, is
                        // assigned as read.
                        value.AthleticPoint = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // This keeps the same guarantee as the other Read overloads: empty input returns a new
            // object, not null.
            if (value == null)
            {
                value = new MsgSyncAthleticPointResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
    }
}
