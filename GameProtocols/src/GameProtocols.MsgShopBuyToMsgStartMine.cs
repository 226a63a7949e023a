/*
 * Converts nine shop, skill and mine message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static members of a TypeModel. Each type has a
 * Write that emits scalar and nested fields in ascending field-number order, skipping those at
 * their default, and then appends any retained unknown fields. Each type also has a Read that
 * loops over field headers, creates the target object only when it first needs one, and registers
 * it with NoteObject. Read accepts an existing instance, so fields found on the wire overwrite its
 * values while absent fields keep theirs. Nested StructSkillInfo values go through that type's
 * Write and Read overloads, framed by sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Emits up to four fields plus extension data for a MsgShopBuyResult; the caller must
        /// already have written this message's own header and opened any enclosing sub-item.
        /// </summary>
        private static void Write(MsgShopBuyResult obj, ProtoWriter writer)
        {
            // Only the exact type is accepted: a derived instance would otherwise be written with
            // just these four fields and lose whatever the subclass adds, so
            // ThrowUnexpectedSubtype rejects it.
            if (obj.GetType() != typeof(MsgShopBuyResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgShopBuyResult), obj.GetType());
            }
            string value2 = obj.Result;
            // Null and empty strings are both skipped, so a reader sees no field 1 at all and
            // cannot tell the two apart. For a Result of "ok" the bytes are 0x0A (field 1 shifted
            // left three, or wire type 2), length 0x02, then the two characters.
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
            string value3 = obj.ResultMsg;
            if (value3 != null && value3 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value3, writer);
            }
            // A zero ShopId is not written; a reader then keeps the value its object already had.
            // For ShopId 5 the output is 0x18 (field 3, varint) then 0x05, while a negative int32
            // varint takes ten bytes because it is sign-extended.
            int value = obj.ShopId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            int value4 = obj.ShopItemId;
            if (value4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value4, writer);
            }
            // Unknown fields kept by Read are written last, after the known fields, so data this
            // model does not recognise survives a read-then-write round trip.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgShopBuyResult, merging into obj when one is passed and otherwise creating
        /// one; the result is never null.
        /// </summary>
        private static MsgShopBuyResult Read(MsgShopBuyResult obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; each positive value is the field number of the next entry.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is created lazily, at the first field, so a
                            // caller-supplied instance is reused; NoteObject registers the new
                            // instance with the reader before any value is read into it.
                            if (obj == null)
                            {
                                MsgShopBuyResult msgShopBuyResult = new MsgShopBuyResult();
                                ProtoReader.NoteObject(msgShopBuyResult, reader);
                                obj = msgShopBuyResult;
                            }
                            string text = reader.ReadString();
                            // ReadString's result is checked before assignment, so a null from the
                            // reader leaves the current Result unchanged instead of clearing it.
                            if (text != null)
                            {
                                obj.Result = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgShopBuyResult msgShopBuyResult2 = new MsgShopBuyResult();
                                ProtoReader.NoteObject(msgShopBuyResult2, reader);
                                obj = msgShopBuyResult2;
                            }
                            string text2 = reader.ReadString();
                            if (text2 != null)
                            {
                                obj.ResultMsg = text2;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgShopBuyResult msgShopBuyResult3 = new MsgShopBuyResult();
                                ProtoReader.NoteObject(msgShopBuyResult3, reader);
                                obj = msgShopBuyResult3;
                            }
                            // Integers are assigned without a check, so an explicit zero on the
                            // wire overwrites a non-zero value in a reused object. If field 3
                            // appears twice, the later value wins.
                            int num2 = reader.ReadInt32();
                            obj.ShopId = num2;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                MsgShopBuyResult msgShopBuyResult4 = new MsgShopBuyResult();
                                ProtoReader.NoteObject(msgShopBuyResult4, reader);
                                obj = msgShopBuyResult4;
                            }
                            int num2 = reader.ReadInt32();
                            obj.ShopItemId = num2;
                            continue;
                        }
                }
                // Only the known cases use continue; any other field number reaches this point,
                // where the object is created if needed and the field is kept as extension data
                // for a later Write.
                if (obj == null)
                {
                    MsgShopBuyResult msgShopBuyResult5 = new MsgShopBuyResult();
                    ProtoReader.NoteObject(msgShopBuyResult5, reader);
                    obj = msgShopBuyResult5;
                }
                reader.AppendExtensionData(obj);
            }
            // Reached when the input had no fields at all; creating the object here ensures an
            // empty message still decodes to a fresh instance with its initial values.
            if (obj == null)
            {
                MsgShopBuyResult msgShopBuyResult6 = new MsgShopBuyResult();
                ProtoReader.NoteObject(msgShopBuyResult6, reader);
                obj = msgShopBuyResult6;
            }
            return obj;
        }

        /// <summary>
        /// Writes the two integer fields of a MsgShopRefreshData, each skipped when zero, followed
        /// by extension data.
        /// </summary>
        private static void Write(MsgShopRefreshData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgShopRefreshData))
            {
                ThrowUnexpectedSubtype(typeof(MsgShopRefreshData), obj.GetType());
            }
            // Field 1 comes before field 2 so the output keeps ascending field order; for
            // CharacterId 300 the bytes are 0x08 then the varint 0xAC 0x02.
            int value = obj.CharacterId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            int value2 = obj.ShopId;
            if (value2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value2, writer);
            }
            // Keeps unknown fields from an earlier Read; without this they would be dropped on
            // re-serialisation.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgShopRefreshData with the same lazy-creation and merge rules as the other
        /// Read overloads: a field on the wire overwrites, an absent field keeps the existing
        /// value.
        /// </summary>
        private static MsgShopRefreshData Read(MsgShopRefreshData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshData msgShopRefreshData = new MsgShopRefreshData();
                                ProtoReader.NoteObject(msgShopRefreshData, reader);
                                obj = msgShopRefreshData;
                            }
                            // The value is read as a varint int32; a value sent as ten bytes for a
                            // negative number comes back negative.
                            int num2 = reader.ReadInt32();
                            obj.CharacterId = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshData msgShopRefreshData2 = new MsgShopRefreshData();
                                ProtoReader.NoteObject(msgShopRefreshData2, reader);
                                obj = msgShopRefreshData2;
                            }
                            int num2 = reader.ReadInt32();
                            obj.ShopId = num2;
                            continue;
                        }
                }
                // Field numbers other than 1 and 2 land here and are stored on the object as
                // extension data, not discarded.
                if (obj == null)
                {
                    MsgShopRefreshData msgShopRefreshData3 = new MsgShopRefreshData();
                    ProtoReader.NoteObject(msgShopRefreshData3, reader);
                    obj = msgShopRefreshData3;
                }
                reader.AppendExtensionData(obj);
            }
            // A message with no fields still yields a non-null object, so callers never need a
            // null check on the result.
            if (obj == null)
            {
                MsgShopRefreshData msgShopRefreshData4 = new MsgShopRefreshData();
                ProtoReader.NoteObject(msgShopRefreshData4, reader);
                obj = msgShopRefreshData4;
            }
            return obj;
        }

        /// <summary>
        /// Writes the six fields of a MsgShopRefreshResult: two strings, then four integers, each
        /// omitted at its default of null, empty or zero.
        /// </summary>
        private static void Write(MsgShopRefreshResult obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgShopRefreshResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgShopRefreshResult), obj.GetType());
            }
            // Result and ResultMsg share the same skip rule, so a sender that leaves both empty
            // produces no bytes for fields 1 and 2.
            string value2 = obj.Result;
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
            string value3 = obj.ResultMsg;
            if (value3 != null && value3 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value3, writer);
            }
            int value = obj.ShopId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // FreeRefreshTimes, RefreshCounts and CanUseRefesh are each written only when
            // non-zero; for FreeRefreshTimes 3 the bytes are 0x20 (field 4, varint) and 0x03.
            int value4 = obj.FreeRefreshTimes;
            if (value4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value4, writer);
            }
            int value5 = obj.RefreshCounts;
            if (value5 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value5, writer);
            }
            // CanUseRefesh is an int, not a bool, so any non-zero value including negative ones is
            // written; 1 encodes as 0x30 0x01.
            int value6 = obj.CanUseRefesh;
            if (value6 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value6, writer);
            }
            // Extension data follows the six known fields, keeping field order ascending for the
            // known part.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgShopRefreshResult; cases 1 to 6 each make sure the object exists before
        /// storing a value, and any other field number becomes extension data.
        /// </summary>
        private static MsgShopRefreshResult Read(MsgShopRefreshResult obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult, reader);
                                obj = msgShopRefreshResult;
                            }
                            // A null string from the reader leaves Result untouched; a non-null
                            // string, empty or not, replaces it.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.Result = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult2 = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult2, reader);
                                obj = msgShopRefreshResult2;
                            }
                            string text2 = reader.ReadString();
                            if (text2 != null)
                            {
                                obj.ResultMsg = text2;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult3 = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult3, reader);
                                obj = msgShopRefreshResult3;
                            }
                            int num2 = reader.ReadInt32();
                            obj.ShopId = num2;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult4 = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult4, reader);
                                obj = msgShopRefreshResult4;
                            }
                            // FreeRefreshTimes takes the wire value as is, with no range check, so
                            // out-of-range or negative counts pass straight through.
                            int num2 = reader.ReadInt32();
                            obj.FreeRefreshTimes = num2;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult5 = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult5, reader);
                                obj = msgShopRefreshResult5;
                            }
                            int num2 = reader.ReadInt32();
                            obj.RefreshCounts = num2;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                MsgShopRefreshResult msgShopRefreshResult6 = new MsgShopRefreshResult();
                                ProtoReader.NoteObject(msgShopRefreshResult6, reader);
                                obj = msgShopRefreshResult6;
                            }
                            // Stored without interpretation; the reader does not restrict
                            // CanUseRefesh to 0 or 1.
                            int num2 = reader.ReadInt32();
                            obj.CanUseRefesh = num2;
                            continue;
                        }
                }
                // Unrecognised fields are created-if-needed and appended to the object's extension
                // data, which the matching Write re-emits.
                if (obj == null)
                {
                    MsgShopRefreshResult msgShopRefreshResult7 = new MsgShopRefreshResult();
                    ProtoReader.NoteObject(msgShopRefreshResult7, reader);
                    obj = msgShopRefreshResult7;
                }
                reader.AppendExtensionData(obj);
            }
            // Guarantees a non-null return even when the stream held no fields for this message.
            if (obj == null)
            {
                MsgShopRefreshResult msgShopRefreshResult8 = new MsgShopRefreshResult();
                ProtoReader.NoteObject(msgShopRefreshResult8, reader);
                obj = msgShopRefreshResult8;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgSkillData, whose only known field is CharacterId, skipped when zero, then
        /// any extension data. With CharacterId 0 and no extensions nothing is written, giving a
        /// zero-length message.
        /// </summary>
        private static void Write(MsgSkillData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgSkillData))
            {
                ThrowUnexpectedSubtype(typeof(MsgSkillData), obj.GetType());
            }
            int value = obj.CharacterId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgSkillData; field 1 sets CharacterId and every other field is kept as
        /// extension data.
        /// </summary>
        private static MsgSkillData Read(MsgSkillData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgSkillData msgSkillData = new MsgSkillData();
                                ProtoReader.NoteObject(msgSkillData, reader);
                                obj = msgSkillData;
                            }
                            // A repeated field 1 on the wire simply overwrites CharacterId,
                            // leaving the last value read.
                            int num2 = reader.ReadInt32();
                            obj.CharacterId = num2;
                            continue;
                        }
                }
                if (obj == null)
                {
                    MsgSkillData msgSkillData2 = new MsgSkillData();
                    ProtoReader.NoteObject(msgSkillData2, reader);
                    obj = msgSkillData2;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message still returns a new, registered MsgSkillData.
            if (obj == null)
            {
                MsgSkillData msgSkillData3 = new MsgSkillData();
                ProtoReader.NoteObject(msgSkillData3, reader);
                obj = msgSkillData3;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgSkillResult: a string, three repeated StructSkillInfo lists and an integer,
        /// then extension data.
        /// </summary>
        private static void Write(MsgSkillResult obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgSkillResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSkillResult), obj.GetType());
            }
            string value = obj.Result;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
            // Each list element is written as its own field-2 entry with wire type 2
            // (length-delimited), so two skills produce two separate field-2 entries. A null list
            // writes nothing, and so does an empty one, so the reader cannot tell the two apart.
            List<StructSkillInfo> characterSkillses = obj.CharacterSkills;
            if (characterSkillses != null)
            {
                List<StructSkillInfo>.Enumerator enumerator = characterSkillses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    StructSkillInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can frame
                    // the element with its length; every StartSubItem must be matched by
                    // EndSubItem with the same token.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Calls the StructSkillInfo overload, which writes the element's fields inside
                    // the open sub-item.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // UsedSkils is written the same way as CharacterSkills but under field number 3, so
            // the two lists stay distinct on the wire.
            List<StructSkillInfo> usedSkilses = obj.UsedSkils;
            if (usedSkilses != null)
            {
                List<StructSkillInfo>.Enumerator enumerator = usedSkilses.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    StructSkillInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // UsedSkilsPk follows under field 4; the lists are written in field order 2, 3, 4
            // regardless of their sizes.
            List<StructSkillInfo> usedSkilsPks = obj.UsedSkilsPk;
            if (usedSkilsPks != null)
            {
                List<StructSkillInfo>.Enumerator enumerator = usedSkilsPks.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    StructSkillInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // SkillPoints is written after all three lists, and only when non-zero.
            int value2 = obj.SkillPoints;
            if (value2 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value2, writer);
            }
            // Extension data retained from reading is appended after the known fields.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgSkillResult; each repeated case reads a run of consecutive entries with the
        /// same field number in one pass, and field 5 and the string field behave like the scalar
        /// fields in the other readers.
        /// </summary>
        private static MsgSkillResult Read(MsgSkillResult obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgSkillResult msgSkillResult = new MsgSkillResult();
                                ProtoReader.NoteObject(msgSkillResult, reader);
                                obj = msgSkillResult;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.Result = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgSkillResult msgSkillResult2 = new MsgSkillResult();
                                ProtoReader.NoteObject(msgSkillResult2, reader);
                                obj = msgSkillResult2;
                            }
                            // Items are added to the list held by CharacterSkills when it is
                            // non-null, so a reused object keeps its earlier entries and the new
                            // ones follow them.
                            List<StructSkillInfo> list = obj.CharacterSkills ?? new List<StructSkillInfo>();
                            // The current field number is kept so the loop below only continues
                            // while the next header repeats it.
                            int expectedField = reader.FieldNumber;
                            do
                            {
                                List<StructSkillInfo> list2 = list;
                                // Each element is its own sub-item; StartSubItem limits the nested
                                // Read to that element's length, and EndSubItem moves the reader
                                // past it.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read create a fresh
                                // StructSkillInfo for each element, so no two list entries share
                                // an instance.
                                StructSkillInfo item = Read((StructSkillInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list2.Add(item);
                            }
                            while (reader.TryReadFieldHeader(expectedField));
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgSkillResult msgSkillResult3 = new MsgSkillResult();
                                ProtoReader.NoteObject(msgSkillResult3, reader);
                                obj = msgSkillResult3;
                            }
                            // Same pattern as field 2, but for UsedSkils; items go onto the list
                            // held by UsedSkils when it is non-null.
                            List<StructSkillInfo> list3 = obj.UsedSkils ?? new List<StructSkillInfo>();
                            int expectedField = reader.FieldNumber;
                            do
                            {
                                List<StructSkillInfo> list4 = list3;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                StructSkillInfo item2 = Read((StructSkillInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list4.Add(item2);
                            }
                            while (reader.TryReadFieldHeader(expectedField));
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                MsgSkillResult msgSkillResult4 = new MsgSkillResult();
                                ProtoReader.NoteObject(msgSkillResult4, reader);
                                obj = msgSkillResult4;
                            }
                            // Same pattern for UsedSkilsPk under field 4; each run of adjacent
                            // field-4 entries is read by this do-while loop.
                            List<StructSkillInfo> list5 = obj.UsedSkilsPk ?? new List<StructSkillInfo>();
                            int expectedField = reader.FieldNumber;
                            do
                            {
                                List<StructSkillInfo> list6 = list5;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                StructSkillInfo item3 = Read((StructSkillInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list6.Add(item3);
                            }
                            while (reader.TryReadFieldHeader(expectedField));
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                MsgSkillResult msgSkillResult5 = new MsgSkillResult();
                                ProtoReader.NoteObject(msgSkillResult5, reader);
                                obj = msgSkillResult5;
                            }
                            // SkillPoints is assigned directly, so a zero on the wire overwrites
                            // an existing non-zero value.
                            int num2 = reader.ReadInt32();
                            obj.SkillPoints = num2;
                            continue;
                        }
                }
                // Any field number other than 1 to 5 is kept as extension data on the object.
                if (obj == null)
                {
                    MsgSkillResult msgSkillResult6 = new MsgSkillResult();
                    ProtoReader.NoteObject(msgSkillResult6, reader);
                    obj = msgSkillResult6;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message decodes to a new instance whose lists are whatever the constructor
            // leaves.
            if (obj == null)
            {
                MsgSkillResult msgSkillResult7 = new MsgSkillResult();
                ProtoReader.NoteObject(msgSkillResult7, reader);
                obj = msgSkillResult7;
            }
            return obj;
        }

        /// <summary>
        /// Writes the two integer fields of a MsgSkillUpLevelData, each omitted when zero, then
        /// extension data.
        /// </summary>
        private static void Write(MsgSkillUpLevelData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgSkillUpLevelData))
            {
                ThrowUnexpectedSubtype(typeof(MsgSkillUpLevelData), obj.GetType());
            }
            int value = obj.CharacterId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // For SkillId 1001 the output is 0x10 (field 2, varint) followed by 0xE9 0x07.
            int value2 = obj.SkillId;
            if (value2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value2, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgSkillUpLevelData; fields 1 and 2 are stored directly and others go to
        /// extension data.
        /// </summary>
        private static MsgSkillUpLevelData Read(MsgSkillUpLevelData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelData msgSkillUpLevelData = new MsgSkillUpLevelData();
                                ProtoReader.NoteObject(msgSkillUpLevelData, reader);
                                obj = msgSkillUpLevelData;
                            }
                            int num2 = reader.ReadInt32();
                            obj.CharacterId = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelData msgSkillUpLevelData2 = new MsgSkillUpLevelData();
                                ProtoReader.NoteObject(msgSkillUpLevelData2, reader);
                                obj = msgSkillUpLevelData2;
                            }
                            // The last occurrence of field 2 wins when the stream repeats it.
                            int num2 = reader.ReadInt32();
                            obj.SkillId = num2;
                            continue;
                        }
                }
                if (obj == null)
                {
                    MsgSkillUpLevelData msgSkillUpLevelData3 = new MsgSkillUpLevelData();
                    ProtoReader.NoteObject(msgSkillUpLevelData3, reader);
                    obj = msgSkillUpLevelData3;
                }
                reader.AppendExtensionData(obj);
            }
            // Guarantees a non-null result for an empty message.
            if (obj == null)
            {
                MsgSkillUpLevelData msgSkillUpLevelData4 = new MsgSkillUpLevelData();
                ProtoReader.NoteObject(msgSkillUpLevelData4, reader);
                obj = msgSkillUpLevelData4;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgSkillUpLevelResult: two strings, two integers and one optional nested
        /// StructSkillInfo, then extension data.
        /// </summary>
        private static void Write(MsgSkillUpLevelResult obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgSkillUpLevelResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgSkillUpLevelResult), obj.GetType());
            }
            string value = obj.Result;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
            string value2 = obj.ResultMsg;
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
            // SkillUsePoints and SkillPoints are independent and each omitted when zero; for
            // SkillUsePoints 2 the bytes are 0x18 then 0x02.
            int value3 = obj.SkillUsePoints;
            if (value3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value3, writer);
            }
            int value4 = obj.SkillPoints;
            if (value4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value4, writer);
            }
            // A null UpSkillInfo writes no field 5. Otherwise the element is framed as a sub-item
            // so its length precedes its contents.
            StructSkillInfo structSkillInfo = obj.UpSkillInfo;
            if (structSkillInfo != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(structSkillInfo, writer);
                Write(structSkillInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data is written after the nested field, keeping known fields first.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgSkillUpLevelResult; scalar fields overwrite, and the nested field 5 merges
        /// into any StructSkillInfo already present.
        /// </summary>
        private static MsgSkillUpLevelResult Read(MsgSkillUpLevelResult obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelResult msgSkillUpLevelResult = new MsgSkillUpLevelResult();
                                ProtoReader.NoteObject(msgSkillUpLevelResult, reader);
                                obj = msgSkillUpLevelResult;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.Result = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelResult msgSkillUpLevelResult2 = new MsgSkillUpLevelResult();
                                ProtoReader.NoteObject(msgSkillUpLevelResult2, reader);
                                obj = msgSkillUpLevelResult2;
                            }
                            string text2 = reader.ReadString();
                            if (text2 != null)
                            {
                                obj.ResultMsg = text2;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelResult msgSkillUpLevelResult3 = new MsgSkillUpLevelResult();
                                ProtoReader.NoteObject(msgSkillUpLevelResult3, reader);
                                obj = msgSkillUpLevelResult3;
                            }
                            int num2 = reader.ReadInt32();
                            obj.SkillUsePoints = num2;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelResult msgSkillUpLevelResult4 = new MsgSkillUpLevelResult();
                                ProtoReader.NoteObject(msgSkillUpLevelResult4, reader);
                                obj = msgSkillUpLevelResult4;
                            }
                            int num2 = reader.ReadInt32();
                            obj.SkillPoints = num2;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                MsgSkillUpLevelResult msgSkillUpLevelResult5 = new MsgSkillUpLevelResult();
                                ProtoReader.NoteObject(msgSkillUpLevelResult5, reader);
                                obj = msgSkillUpLevelResult5;
                            }
                            // The existing UpSkillInfo is passed to the nested Read, so its values
                            // survive unless the wire carries replacements. Several field-5
                            // entries therefore merge into one object rather than replacing it.
                            StructSkillInfo structSkillInfo = obj.UpSkillInfo;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            StructSkillInfo structSkillInfo2 = Read(structSkillInfo, reader);
                            ProtoReader.EndSubItem(token, reader);
                            StructSkillInfo structSkillInfo3 = structSkillInfo2;
                            // The nested Read's result is stored only when non-null, so an
                            // existing UpSkillInfo is not cleared by this step.
                            if (structSkillInfo3 != null)
                            {
                                obj.UpSkillInfo = structSkillInfo3;
                            }
                            continue;
                        }
                }
                // Unrecognised field numbers are stored as extension data once the object exists.
                if (obj == null)
                {
                    MsgSkillUpLevelResult msgSkillUpLevelResult6 = new MsgSkillUpLevelResult();
                    ProtoReader.NoteObject(msgSkillUpLevelResult6, reader);
                    obj = msgSkillUpLevelResult6;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message still yields a new, registered instance.
            if (obj == null)
            {
                MsgSkillUpLevelResult msgSkillUpLevelResult7 = new MsgSkillUpLevelResult();
                ProtoReader.NoteObject(msgSkillUpLevelResult7, reader);
                obj = msgSkillUpLevelResult7;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgStartMineData: CharacterId and MineId are skipped when zero, while
        /// MineTimeType uses 1 as its skip value.
        /// </summary>
        private static void Write(MsgStartMineData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgStartMineData))
            {
                ThrowUnexpectedSubtype(typeof(MsgStartMineData), obj.GetType());
            }
            int value = obj.CharacterId;
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            int value2 = obj.MineId;
            if (value2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value2, writer);
            }
            // MineTimeType is omitted when it equals 1, not 0, so a zero is actually written (0x18
            // 0x00). A reader that finds no field 3 keeps the object's existing value, so 1
            // round-trips only if a new MsgStartMineData starts with MineTimeType 1.
            int value3 = obj.MineTimeType;
            if (value3 != 1)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value3, writer);
            }
            // Unknown fields kept from a previous Read are appended after field 3.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgStartMineData; fields 1 to 3 are assigned directly and other numbers go to
        /// extension data.
        /// </summary>
        private static MsgStartMineData Read(MsgStartMineData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgStartMineData msgStartMineData = new MsgStartMineData();
                                ProtoReader.NoteObject(msgStartMineData, reader);
                                obj = msgStartMineData;
                            }
                            int num2 = reader.ReadInt32();
                            obj.CharacterId = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgStartMineData msgStartMineData2 = new MsgStartMineData();
                                ProtoReader.NoteObject(msgStartMineData2, reader);
                                obj = msgStartMineData2;
                            }
                            int num2 = reader.ReadInt32();
                            obj.MineId = num2;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgStartMineData msgStartMineData3 = new MsgStartMineData();
                                ProtoReader.NoteObject(msgStartMineData3, reader);
                                obj = msgStartMineData3;
                            }
                            // Whatever arrives, including 0 or 1, is stored; an absent field 3
                            // leaves MineTimeType as the object had it.
                            int num2 = reader.ReadInt32();
                            obj.MineTimeType = num2;
                            continue;
                        }
                }
                if (obj == null)
                {
                    MsgStartMineData msgStartMineData4 = new MsgStartMineData();
                    ProtoReader.NoteObject(msgStartMineData4, reader);
                    obj = msgStartMineData4;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message returns a fresh object, whose MineTimeType is its constructor's
            // value rather than any value written here.
            if (obj == null)
            {
                MsgStartMineData msgStartMineData5 = new MsgStartMineData();
                ProtoReader.NoteObject(msgStartMineData5, reader);
                obj = msgStartMineData5;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgStartMineResult: two strings skipped when null or empty, then MineId and
        /// StartTime skipped when zero, then extension data.
        /// </summary>
        private static void Write(MsgStartMineResult obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgStartMineResult))
            {
                ThrowUnexpectedSubtype(typeof(MsgStartMineResult), obj.GetType());
            }
            string value = obj.Result;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
            string value2 = obj.ResultMsg;
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
            int value3 = obj.MineId;
            if (value3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value3, writer);
            }
            // StartTime is a 32-bit int written as a varint; a value of 0 is not written, so a
            // reader cannot tell 0 from an absent field.
            int value4 = obj.StartTime;
            if (value4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value4, writer);
            }
            // Retained unknown fields are written last.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a MsgStartMineResult under the same rules as the other readers: lazy creation,
        /// merge into a passed instance, and unknown fields kept.
        /// </summary>
        private static MsgStartMineResult Read(MsgStartMineResult obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                MsgStartMineResult msgStartMineResult = new MsgStartMineResult();
                                ProtoReader.NoteObject(msgStartMineResult, reader);
                                obj = msgStartMineResult;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.Result = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                MsgStartMineResult msgStartMineResult2 = new MsgStartMineResult();
                                ProtoReader.NoteObject(msgStartMineResult2, reader);
                                obj = msgStartMineResult2;
                            }
                            string text2 = reader.ReadString();
                            if (text2 != null)
                            {
                                obj.ResultMsg = text2;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                MsgStartMineResult msgStartMineResult3 = new MsgStartMineResult();
                                ProtoReader.NoteObject(msgStartMineResult3, reader);
                                obj = msgStartMineResult3;
                            }
                            int num2 = reader.ReadInt32();
                            obj.MineId = num2;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                MsgStartMineResult msgStartMineResult4 = new MsgStartMineResult();
                                ProtoReader.NoteObject(msgStartMineResult4, reader);
                                obj = msgStartMineResult4;
                            }
                            // StartTime takes the wire value as is; the decoder does not check its
                            // range.
                            int num2 = reader.ReadInt32();
                            obj.StartTime = num2;
                            continue;
                        }
                }
                // Any field number outside 1 to 4 becomes extension data on the object.
                if (obj == null)
                {
                    MsgStartMineResult msgStartMineResult5 = new MsgStartMineResult();
                    ProtoReader.NoteObject(msgStartMineResult5, reader);
                    obj = msgStartMineResult5;
                }
                reader.AppendExtensionData(obj);
            }
            // Ensures a non-null result when the message had no fields.
            if (obj == null)
            {
                MsgStartMineResult msgStartMineResult6 = new MsgStartMineResult();
                ProtoReader.NoteObject(msgStartMineResult6, reader);
                obj = msgStartMineResult6;
            }
            return obj;
        }
    }
}
