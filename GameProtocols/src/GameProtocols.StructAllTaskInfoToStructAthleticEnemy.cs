/*
 * Serializes and deserializes several game data messages in the protobuf wire format through
 * hand-written static Write and Read overloads, one per message type, inside a partial
 * protobuf-net TypeModel subclass. Write methods emit each non-zero integer as a field header plus
 * varint, each list element as its own repeated field, and each nested message inside a
 * StartSubItem/EndSubItem length-delimited block by calling the Write overload for that element's
 * type. Read methods loop over field headers until the current message or sub-item ends, create
 * the target object on the first field, and decode nested messages through the matching Read
 * overload. Fields a reader does not recognise are kept as extension data on the object, and every
 * Write shown here appends that data last. Overload resolution on the static argument type picks
 * the per-type method, so a nested call passing a typed null still reaches the right reader.
 */
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a StructActivityResultInfo from the reader, merging into instance when one is
        /// passed and otherwise creating one. Fields 1 to 5 are varint integers and field 6 is a
        /// string. A field that appears twice overwrites the earlier value, because each case
        /// simply assigns. The method does not return null: the check after the loop builds an
        /// empty object when the message held no fields at all, for example a zero-length sub-item.
        /// </summary>
        private static game.service.data.StructActivityResultInfo Read(game.service.data.StructActivityResultInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields the next field number, or 0 once the end of the current
            // message or of the enclosing sub-item is reached, which ends the loop. Each case must
            // consume its whole value so that the next header read lines up with the next field in
            // the stream.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                switch (field)
                {
                    case 1:
                        {
                            // The object is only created when the first field arrives, so a
                            // caller-supplied instance is reused and merged into. NoteObject
                            // registers the new object with the reader immediately, before any of
                            // its fields are filled, so the reader knows the object being built at
                            // this nesting level.
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Decoded as a 32-bit varint. A value the writer left out because it
                            // was zero never reaches this case, so on a reused instance the
                            // property keeps whatever it held before.
                            intValue = reader.ReadInt32();
                            instance.Ranking = intValue;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Same pattern as field 1; the shared intValue local only carries the
                            // decoded number from the reader to the property.
                            intValue = reader.ReadInt32();
                            instance.RankingValue = intValue;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.CharacterId = intValue;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Stored exactly as decoded, with no range check; negative numbers
                            // round-trip because a negative int is written as a ten-byte varint
                            // and decoded back to the same value.
                            intValue = reader.ReadInt32();
                            instance.CharacterSex = intValue;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.CharacterPre = intValue;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // A string field is length-delimited, so ReadString consumes the
                            // length prefix and the text bytes together.
                            string characterName = reader.ReadString();
                            // A null result leaves any existing name on the instance in place
                            // rather than clearing it.
                            if (characterName != null)
                            {
                                instance.CharacterName = characterName;
                            }
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unknown field numbers are not thrown away: AppendExtensionData
                            // stores the raw field on the instance, and the Write overloads call
                            // ProtoWriter.AppendExtensionData to emit it again, so fields from a
                            // newer message layout survive a read and write round trip.
                            reader.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // Reached when the message carried no fields; an empty object is still built and noted
            // so callers receive a usable result instead of null.
            if (instance == null)
            {
                game.service.data.StructActivityResultInfo created = new game.service.data.StructActivityResultInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        /// <summary>
        /// Writes the task list as field 1, one length-delimited sub-message per element, then the
        /// finished-task ids as field 2, one varint per element. A null list writes nothing, and so
        /// does an empty list, so the reading side cannot tell the two apart.
        /// </summary>
        private static void Write(game.service.data.StructAllTaskInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype
            // throw, since the layout below covers only this type's own fields and would otherwise
            // drop a subclass's extra members without notice.
            if (instance.GetType() != typeof(game.service.data.StructAllTaskInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.StructAllTaskInfo), instance.GetType());
            }
            global::System.Collections.Generic.List<game.service.data.StructTaskInfo> tasks = instance.AllTask;
            if (tasks != null)
            {
                // The struct enumerator driven inside try/finally behaves like a foreach loop;
                // changing the list while it is being written makes MoveNext throw an
                // InvalidOperationException.
                global::System.Collections.Generic.List<game.service.data.StructTaskInfo>.Enumerator taskEnumerator = tasks.GetEnumerator();
                try
                {
                    while (taskEnumerator.MoveNext())
                    {
                        game.service.data.StructTaskInfo task = taskEnumerator.Current;
                        // Each element gets its own header with the same field number 1 rather
                        // than one packed block. WireType.String is the length-delimited wire
                        // type, the one protobuf uses for nested messages as well as for strings.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens a length-delimited block and EndSubItem closes it and
                        // settles its length prefix. The two calls must be balanced and properly
                        // nested, so the whole nested Write has to complete between them.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(task, writer);
                        // Overload resolution on the StructTaskInfo static type picks that type's
                        // Write, which is how serialization descends through the message tree.
                        game.service.data.GameProtocols.Write(task, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    taskEnumerator.Dispose();
                }
            }
            // Finished tasks are plain ints, so no sub-item is needed; each id goes straight out
            // as a varint.
            global::System.Collections.Generic.List<int> finishTasks = instance.AllFinishTask;
            if (finishTasks != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator finishEnumerator = finishTasks.GetEnumerator();
                try
                {
                    while (finishEnumerator.MoveNext())
                    {
                        int finishTask = finishEnumerator.Current;
                        // Written unpacked: one header per id, so ids 3 and 7 become two separate
                        // field-2 entries. The Read overload for this type accepts both this form
                        // and the packed form.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(finishTask, writer);
                    }
                }
                finally
                {
                    finishEnumerator.Dispose();
                }
            }
            // Extension data captured by an earlier Read is emitted last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a StructAllTaskInfo: field 1 holds task sub-messages, field 2 holds finished-task
        /// ids in either packed or unpacked encoding, and any other field goes to extension data.
        /// </summary>
        private static game.service.data.StructAllTaskInfo Read(game.service.data.StructAllTaskInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllTaskInfo created = new game.service.data.StructAllTaskInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Elements are appended to the list currently held by AllTask, so
                            // merging into an existing instance adds to its tasks rather than
                            // replacing them.
                            global::System.Collections.Generic.List<game.service.data.StructTaskInfo> tasks = instance.AllTask;
                            if (tasks == null)
                            {
                                tasks = new global::System.Collections.Generic.List<game.service.data.StructTaskInfo>();
                            }
                            // The field number is saved so the do-while can consume every
                            // consecutive entry with that number in one pass. TryReadFieldHeader
                            // only advances when the next header carries the same number;
                            // otherwise it leaves the header for the outer loop to read.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<game.service.data.StructTaskInfo> target = tasks;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing a typed null makes the nested Read create a new
                                // StructTaskInfo for every element, so successive entries never
                                // merge into one another.
                                game.service.data.StructTaskInfo task = game.service.data.GameProtocols.Read((game.service.data.StructTaskInfo)null, reader);
                                // EndSubItem balances the StartSubItem above and moves the reader
                                // past the end of the element's block once the nested Read has
                                // returned.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                target.Add(task);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllTaskInfo created = new game.service.data.StructAllTaskInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            global::System.Collections.Generic.List<int> finishTasks = instance.AllFinishTask;
                            if (finishTasks == null)
                            {
                                finishTasks = new global::System.Collections.Generic.List<int>();
                            }
                            // A non-String wire type means one id per header, the unpacked form
                            // this file's Write produces. WireType.String means a packed block: a
                            // length prefix followed by back-to-back varints.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // Unpacked ids are read one per header until a header with a
                                // different field number appears.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    finishTasks.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed path: a block of length 2 holding varints 3 and 7 adds
                                // both ids. HasSubValue returns false once the block's bytes are
                                // used up, and EndSubItem then closes the block.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    finishTasks.Add(reader.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllTaskInfo created = new game.service.data.StructAllTaskInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Same extension-data handling as the other readers, keeping unknown
                            // fields for the next Write.
                            reader.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            if (instance == null)
            {
                game.service.data.StructAllTaskInfo created = new game.service.data.StructAllTaskInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        /// <summary>
        /// Writes the wing skin ids unpacked under field 1, then five integer counters as fields 2
        /// to 6. Each counter is written only when non-zero: with WingLevel 0 and WingExp 40, only
        /// a field-3 entry appears, and the reader then leaves WingLevel at its default.
        /// </summary>
        private static void Write(game.service.data.StructAllWingInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(game.service.data.StructAllWingInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.StructAllWingInfo), instance.GetType());
            }
            global::System.Collections.Generic.List<int> wingSkins = instance.WingSkins;
            if (wingSkins != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator skinEnumerator = wingSkins.GetEnumerator();
                try
                {
                    while (skinEnumerator.MoveNext())
                    {
                        int skin = skinEnumerator.Current;
                        // One header per skin id, the same unpacked scheme used for the
                        // finished-task ids.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(skin, writer);
                    }
                }
                finally
                {
                    skinEnumerator.Dispose();
                }
            }
            int wingLevel = instance.WingLevel;
            // Zero is the protobuf default, so it is left out to keep the message short; this also
            // means an explicit zero cannot be told apart from an unset value on the receiving
            // side.
            if (wingLevel != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(wingLevel, writer);
            }
            int wingExp = instance.WingExp;
            if (wingExp != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(wingExp, writer);
            }
            // The equipped skin id travels as a plain integer in field 4; nothing here checks that
            // it appears in WingSkins.
            int equipWingSkinId = instance.EquipWingSkinId;
            if (equipWingSkinId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(equipWingSkinId, writer);
            }
            // Property names are used as they stand; writer and reader are tied together by the
            // field numbers 5 and 6, not by the names.
            int eatItemTimes = instance.WinghEatItemTimes;
            if (eatItemTimes != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(eatItemTimes, writer);
            }
            int eatGoldTimes = instance.WinghEatGoldTimes;
            if (eatGoldTimes != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(eatGoldTimes, writer);
            }
            // Unknown fields kept from an earlier Read are written after field 6.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a StructAllWingInfo. Skin ids in field 1 may arrive packed or unpacked, fields 2
        /// to 6 are single varints where a repeated field overwrites the earlier value, and unknown
        /// fields are kept as extension data.
        /// </summary>
        private static game.service.data.StructAllWingInfo Read(game.service.data.StructAllWingInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // New ids are added after any already in WingSkins when an existing
                            // instance is reused.
                            global::System.Collections.Generic.List<int> wingSkins = instance.WingSkins;
                            if (wingSkins == null)
                            {
                                wingSkins = new global::System.Collections.Generic.List<int>();
                            }
                            // Branches on how the sender encoded the repeated ints; the Write
                            // above emits the unpacked form, but a packed block is decoded as
                            // well.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    wingSkins.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed skin ids are read until the block's length is exhausted,
                                // then the block is closed.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    wingSkins.Add(reader.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Stored as read, negatives included, overwriting any earlier value.
                            intValue = reader.ReadInt32();
                            instance.WingLevel = intValue;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.WingExp = intValue;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.EquipWingSkinId = intValue;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.WinghEatItemTimes = intValue;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.WinghEatGoldTimes = intValue;
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            reader.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message still produces an empty StructAllWingInfo rather than null.
            if (instance == null)
            {
                game.service.data.StructAllWingInfo created = new game.service.data.StructAllWingInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        /// <summary>
        /// Writes an award item as up to three varints: template id in field 1, count in field 2,
        /// quality in field 3, each skipped when zero. An item with all three at zero writes only
        /// its extension data, which may be nothing at all.
        /// </summary>
        private static void Write(game.service.data.StructAthleticAwardItem instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(game.service.data.StructAthleticAwardItem))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.StructAthleticAwardItem), instance.GetType());
            }
            int itemTempletId = instance.ItemTempletId;
            if (itemTempletId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemTempletId, writer);
            }
            // A count of zero is omitted like every other zero value; the reader then leaves
            // Counts at whatever the target object already held.
            int counts = instance.Counts;
            if (counts != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(counts, writer);
            }
            // The property name Quailty is used as it stands; field number 3 is what links it to
            // the reader.
            int quality = instance.Quailty;
            if (quality != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Mirror of the Write above: fields 1 to 3 map back to the same three properties, so
        /// changing a field number in one method needs the same change in the other.
        /// </summary>
        private static game.service.data.StructAthleticAwardItem Read(game.service.data.StructAthleticAwardItem instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticAwardItem created = new game.service.data.StructAthleticAwardItem();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.ItemTempletId = intValue;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticAwardItem created = new game.service.data.StructAthleticAwardItem();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.Counts = intValue;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticAwardItem created = new game.service.data.StructAthleticAwardItem();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            intValue = reader.ReadInt32();
                            instance.Quailty = intValue;
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticAwardItem created = new game.service.data.StructAthleticAwardItem();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unknown fields on an award item are kept as extension data like in
                            // the other readers.
                            reader.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            if (instance == null)
            {
                game.service.data.StructAthleticAwardItem created = new game.service.data.StructAthleticAwardItem();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        /// <summary>
        /// Writes the ranking as a varint in field 1, the enemy role as a single nested sub-message
        /// in field 2, then each pet in field 3 and each matrix entry in field 4 as separate nested
        /// sub-messages. Each nested message goes through the Write overload of its own type inside
        /// a StartSubItem/EndSubItem pair, so the nesting depth of the output follows the object
        /// graph.
        /// </summary>
        private static void Write(game.service.data.StructAthleticEnemy instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(game.service.data.StructAthleticEnemy))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.StructAthleticEnemy), instance.GetType());
            }
            int athleticRanking = instance.AthleticRanking;
            if (athleticRanking != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(athleticRanking, writer);
            }
            game.service.data.StructAthleticRoleInfo enemyRole = instance.EnemyRole;
            // A null role writes no field 2 at all; when read into a reused instance, EnemyRole is
            // then left as it was.
            if (enemyRole != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // The role block is opened before and closed after the nested Write, so its length
                // prefix covers exactly the role's own fields.
                global::ProtoBuf.SubItemToken roleToken = global::ProtoBuf.ProtoWriter.StartSubItem(enemyRole, writer);
                game.service.data.GameProtocols.Write(enemyRole, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(roleToken, writer);
            }
            global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo> enemyPets = instance.EnemyPets;
            if (enemyPets != null)
            {
                global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo>.Enumerator petEnumerator = enemyPets.GetEnumerator();
                try
                {
                    while (petEnumerator.MoveNext())
                    {
                        game.service.data.StructAthleticPetInfo pet = petEnumerator.Current;
                        // Pets use field 3 and matrices field 4; the reader relies on these
                        // numbers alone to decide which element type to decode.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken petToken = global::ProtoBuf.ProtoWriter.StartSubItem(pet, writer);
                        game.service.data.GameProtocols.Write(pet, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(petToken, writer);
                    }
                }
                finally
                {
                    petEnumerator.Dispose();
                }
            }
            global::System.Collections.Generic.List<game.service.data.StructMatrix> matrixInfo = instance.MatrixInfo;
            if (matrixInfo != null)
            {
                global::System.Collections.Generic.List<game.service.data.StructMatrix>.Enumerator matrixEnumerator = matrixInfo.GetEnumerator();
                try
                {
                    while (matrixEnumerator.MoveNext())
                    {
                        game.service.data.StructMatrix matrix = matrixEnumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken matrixToken = global::ProtoBuf.ProtoWriter.StartSubItem(matrix, writer);
                        game.service.data.GameProtocols.Write(matrix, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(matrixToken, writer);
                    }
                }
                finally
                {
                    matrixEnumerator.Dispose();
                }
            }
            // Extension data comes last, after the matrix entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a StructAthleticEnemy, decoding the nested role, pet and matrix sub-messages
        /// through their own Read overloads, with unknown fields kept as extension data.
        /// </summary>
        private static game.service.data.StructAthleticEnemy Read(game.service.data.StructAthleticEnemy instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // One int local serves two purposes: the decoded ranking in case 1 and the saved
                // field number in the list cases.
                int number;
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            number = reader.ReadInt32();
                            instance.AthleticRanking = number;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unlike the list elements, the current role is passed into the nested
                            // Read, so a second field-2 entry, or field 2 read into an already
                            // filled object, is merged into the existing role rather than
                            // replacing it.
                            game.service.data.StructAthleticRoleInfo existingRole = instance.EnemyRole;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            game.service.data.StructAthleticRoleInfo readRole = game.service.data.GameProtocols.Read(existingRole, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            game.service.data.StructAthleticRoleInfo role = readRole;
                            // The result is assigned back so that a role created by the nested
                            // Read is attached to the enemy; the null check keeps the existing
                            // role if the nested Read returns null.
                            if (role != null)
                            {
                                instance.EnemyRole = role;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo> pets = instance.EnemyPets;
                            if (pets == null)
                            {
                                pets = new global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo>();
                            }
                            // Saved field number for the repeat loop, so a run of consecutive pet
                            // entries is read in one pass.
                            number = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo> target = pets;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each pet starts from a typed null, so every element becomes a
                                // new object.
                                game.service.data.StructAthleticPetInfo pet = game.service.data.GameProtocols.Read((game.service.data.StructAthleticPetInfo)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                target.Add(pet);
                            }
                            while (reader.TryReadFieldHeader(number));
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Matrices are appended to the list already held by MatrixInfo when
                            // the instance is reused.
                            global::System.Collections.Generic.List<game.service.data.StructMatrix> matrices = instance.MatrixInfo;
                            if (matrices == null)
                            {
                                matrices = new global::System.Collections.Generic.List<game.service.data.StructMatrix>();
                            }
                            number = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<game.service.data.StructMatrix> target = matrices;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Like pets, each matrix entry is decoded into a new object and
                                // added in wire order.
                                game.service.data.StructMatrix matrix = game.service.data.GameProtocols.Read((game.service.data.StructMatrix)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                target.Add(matrix);
                            }
                            while (reader.TryReadFieldHeader(number));
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            reader.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            if (instance == null)
            {
                game.service.data.StructAthleticEnemy created = new game.service.data.StructAthleticEnemy();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        /// <summary>
        /// Writes a pet's stats as varints in fields 1 to 17, its name as a string in field 18,
        /// more varints in fields 19 to 21, each equipment item as a nested sub-message in field
        /// 22, then varints in fields 23 to 25. Every integer is omitted when zero and the name
        /// when null or empty, so a freshly constructed pet writes only its extension data, if any.
        /// </summary>
        private static void Write(game.service.data.StructAthleticPetInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(game.service.data.StructAthleticPetInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.StructAthleticPetInfo), instance.GetType());
            }
            // Min and max pairs are written independently; nothing here checks that a minimum does
            // not exceed its maximum.
            int fightPower = instance.FightPower;
            if (fightPower != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(fightPower, writer);
            }
            int attackMin = instance.AttackMin;
            if (attackMin != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(attackMin, writer);
            }
            int attackMax = instance.AttackMax;
            if (attackMax != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(attackMax, writer);
            }
            int attackDefMin = instance.AttackDefMin;
            if (attackDefMin != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(attackDefMin, writer);
            }
            int attackDefMax = instance.AttackDefMax;
            if (attackDefMax != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(attackDefMax, writer);
            }
            int mcAttackMin = instance.McAttackMin;
            if (mcAttackMin != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(mcAttackMin, writer);
            }
            int mcAttackMax = instance.McAttackMax;
            if (mcAttackMax != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(mcAttackMax, writer);
            }
            int mcAttackDefMin = instance.McAttackDefMin;
            if (mcAttackDefMin != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(mcAttackDefMin, writer);
            }
            int mcAttackDefMax = instance.McAttackDefMax;
            if (mcAttackDefMax != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(mcAttackDefMax, writer);
            }
            int scAttackMin = instance.ScAttackMin;
            if (scAttackMin != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(scAttackMin, writer);
            }
            int scAttackMax = instance.ScAttackMax;
            if (scAttackMax != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(scAttackMax, writer);
            }
            int hit = instance.Hit;
            if (hit != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(hit, writer);
            }
            int dodge = instance.Dodge;
            if (dodge != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(dodge, writer);
            }
            int cri = instance.Cri;
            if (cri != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cri, writer);
            }
            int toughness = instance.Toughness;
            if (toughness != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(toughness, writer);
            }
            // Hp and Mp follow the same rule as the other stats: a value of zero writes nothing,
            // so a pet with zero Hp arrives with Hp unset.
            int hp = instance.Hp;
            if (hp != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
            }
            int mp = instance.Mp;
            if (mp != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(mp, writer);
            }
            // A name is written only when it is neither null nor empty, so the reading side sees
            // both cases as a missing field 18.
            string roleName = instance.RoleName;
            if (roleName != null)
            {
                if (roleName != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                    // WriteString emits the length prefix followed by the string's bytes.
                    global::ProtoBuf.ProtoWriter.WriteString(roleName, writer);
                }
            }
            int fightSpeed = instance.FightSpeed;
            if (fightSpeed != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(fightSpeed, writer);
            }
            int level = instance.Level;
            if (level != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }
            int petTemletId = instance.PetTemletId;
            if (petTemletId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(petTemletId, writer);
            }
            // Each equipment item is written through the Write overload for SturctItemInfo, with
            // the type name used as it stands, inside its own length-delimited block under field
            // 22.
            global::System.Collections.Generic.List<game.service.data.SturctItemInfo> equipment = instance.EquipmentInfo;
            if (equipment != null)
            {
                global::System.Collections.Generic.List<game.service.data.SturctItemInfo>.Enumerator itemEnumerator = equipment.GetEnumerator();
                try
                {
                    while (itemEnumerator.MoveNext())
                    {
                        game.service.data.SturctItemInfo item = itemEnumerator.Current;
                        // The same field number 22 is repeated once per item; a null or empty list
                        // writes no field 22.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        game.service.data.GameProtocols.Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
                    }
                }
                finally
                {
                    itemEnumerator.Dispose();
                }
            }
            // Fields 23 to 25 follow the equipment list, so the field numbers in the output stay
            // in ascending order.
            int fightIndex = instance.FightIndex;
            if (fightIndex != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(fightIndex, writer);
            }
            int roleId = instance.RoleID;
            if (roleId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(roleId, writer);
            }
            int cyLevel = instance.CyLevel;
            if (cyLevel != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cyLevel, writer);
            }
            // Extension data is appended last, after field 25.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
