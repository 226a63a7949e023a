/*
 * Serializes and deserializes six task-completion and activity messages with protobuf-net, as
 * static members of the GameProtocols TypeModel. Each Write emits the known fields in ascending
 * field-number order and skips any value equal to its default. It then re-emits any unknown fields
 * that an earlier Read stored as extension data. Each Read consumes field headers until the reader
 * reports the end of the message, creating its target object on demand, and stores unrecognised
 * fields so they survive a later Write. Nested and repeated message fields call the Write/Read
 * overloads for their element types between paired StartSubItem/EndSubItem calls.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {

        /// <summary>
        /// Writes a MsgFinishRoleTaskData as three optional varint fields (1 CharacterId, 2
        /// RequestType, 3 TaskMainID), followed by any stored extension data.
        /// </summary>
        private static void Write(MsgFinishRoleTaskData instance, ProtoWriter writer)
        {
            // The field layout below fits only this exact type, so a derived instance is rejected
            // here instead of being written without its extra members.
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgFinishRoleTaskData)) ThrowUnexpectedSubtype(typeof(MsgFinishRoleTaskData), _t);
            int num = instance.CharacterId;
            // A zero is not written at all, so the reader keeps whatever value the target object
            // already holds for this field.
            if (num != 0)
            {
                // For field 1 with varint wire type, the tag byte is (1 << 3) | 0 = 8, and the int
                // follows as a varint; a negative value takes ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.RequestType;
            // RequestType is compared with 1, not 0. A RequestType of 1 writes nothing, while 0 is
            // written explicitly as tag byte 16 followed by a 0. For 1 to survive a round trip, a
            // newly created MsgFinishRoleTaskData must already hold 1.
            if (num != 1)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.TaskMainID;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Writes, after the known fields, any fields that Read saved because their numbers
            // were not recognised.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads into the given instance or, if it is null, into a new one. Only fields present in
        /// the stream overwrite properties, so passing an existing object merges the data into it.
        /// </summary>
        private static MsgFinishRoleTaskData Read(MsgFinishRoleTaskData instance, ProtoReader reader)
        {
            int num;
            int num2;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop. A positive value is the field number.
            while ((num2 = reader.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        // The object is created on the first field, not before the loop, and is
                        // registered with the reader through NoteObject before any property is
                        // set. Each case repeats this check because any field may arrive first.
                        if (instance == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        // If the same field appears more than once, each occurrence overwrites the
                        // previous one, so the last value wins.
                        num = reader.ReadInt32();
                        instance.CharacterId = num;
                        continue;
                    case 2:
                        if (instance == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.RequestType = num;
                        continue;
                    case 3:
                        if (instance == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.TaskMainID = num;
                        continue;
                }
                // The field number did not match any case. The field is kept in the object's
                // extension data instead of being dropped, and Write emits it again.
                if (instance == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, reader); instance = item; }
                reader.AppendExtensionData(instance);
            }
            // An empty message reaches here with instance still null, so the caller gets a new
            // default object rather than null.
            if (instance == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, reader); instance = item; }
            return instance;
        }

        /// <summary>
        /// Writes a MsgFinishRoleTaskResult: two strings, seven award integers and a repeated
        /// StructMailItem field 9. Fields go out in number order, except that field 9 comes before
        /// field 10, AwardAreaPoint.
        /// </summary>
        private static void Write(MsgFinishRoleTaskResult instance, ProtoWriter writer)
        {
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgFinishRoleTaskResult)) ThrowUnexpectedSubtype(typeof(MsgFinishRoleTaskResult), _t);
            string result = instance.Result;
            // Null and empty strings are both omitted. The empty branch exists only to skip the
            // write, so the reader cannot tell "" from null.
            if (result != null)
            {
                if (string.Equals(result.ToString(), "")) { }
                else
                {
                    // The tag for field 1 with length-delimited wire type is (1 << 3) | 2 = 10.
                    // WriteString then writes the UTF-8 byte length and the bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(result, writer);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (string.Equals(resultMsg.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(resultMsg, writer);
                }
            }
            int num = instance.TaskMainID;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AwardExp;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AwardGuildCondition;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AwardMoney;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AwardGold;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AwardGuildExp;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // A null list writes nothing, and so does an empty one. Otherwise each element becomes
            // its own field-9 entry, and the list is not written as one packed block.
            if (instance.AwardItems != null)
            {
                foreach (StructMailItem item in instance.AwardItems)
                {
                    // The tag byte for field 9 with length-delimited wire type is (9 << 3) | 2 =
                    // 74, and it is repeated before every element.
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    // StartSubItem begins a length-prefixed nested message, and EndSubItem with
                    // the same token closes it and fixes its length. Both calls must wrap the
                    // nested Write in this order, or the output is malformed.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            num = instance.AwardAreaPoint;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Extension data goes last, after field 10.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a MsgFinishRoleTaskResult, merging into the given instance if there is one. Runs
        /// of field 9 are read as a group by the inner loop in that case.
        /// </summary>
        private static MsgFinishRoleTaskResult Read(MsgFinishRoleTaskResult instance, ProtoReader reader)
        {
            int num;
            int num2;
            while ((num2 = reader.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        string _String = reader.ReadString();
                        // A null string from the reader leaves the current Result unchanged. A
                        // string that is present replaces it.
                        if (_String != null) instance.Result = _String;
                        continue;
                    case 2:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        string _String2 = reader.ReadString();
                        if (_String2 != null) instance.ResultMsg = _String2;
                        continue;
                    case 3:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.TaskMainID = num;
                        continue;
                    case 4:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardExp = num;
                        continue;
                    case 5:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardGuildCondition = num;
                        continue;
                    case 6:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardMoney = num;
                        continue;
                    case 7:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardGold = num;
                        continue;
                    case 8:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardGuildExp = num;
                        continue;
                    case 9:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        // Field 9 is repeated: this case reads the whole run of consecutive
                        // field-9 entries and adds each decoded StructMailItem to item8.
                        List<StructMailItem> item8 = instance.AwardItems;
                        if (item8 == null)
                        {
                            item8 = new List<StructMailItem>();
                        }
                        // The current field number is kept so the do-while can test whether the
                        // next header belongs to the same run.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element is a length-delimited sub-item. The token from
                            // StartSubItem must reach EndSubItem so the reader moves to the end of
                            // that element.
                            SubItemToken token9 = ProtoReader.StartSubItem(reader);
                            // Passing null makes the StructMailItem reader create a new element
                            // for every entry, instead of merging into an earlier one.
                            StructMailItem item9 = Read((StructMailItem)null, reader);
                            ProtoReader.EndSubItem(token9, reader);
                            item8.Add(item9);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 10:
                        if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AwardAreaPoint = num;
                        continue;
                }
                if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, reader); instance = item; }
            return instance;
        }

        /// <summary>
        /// Writes a MsgGetActivityAwardData as five optional varint fields, all with default 0:
        /// CharacterId, ActivityId, FinishStage and AdditionalValue1 and 2.
        /// </summary>
        private static void Write(MsgGetActivityAwardData instance, ProtoWriter writer)
        {
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgGetActivityAwardData)) ThrowUnexpectedSubtype(typeof(MsgGetActivityAwardData), _t);
            int num = instance.CharacterId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Unlike the FinishStage in MsgGetActivityAwardResult, which defaults to 1,
            // FinishStage here is omitted only when it is 0.
            num = instance.FinishStage;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AdditionalValue1;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AdditionalValue2;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a MsgGetActivityAwardData. The switch uses reader.FieldNumber, the same number
        /// ReadFieldHeader has just returned, so the dispatch matches the other Read methods.
        /// </summary>
        private static MsgGetActivityAwardData Read(MsgGetActivityAwardData instance, ProtoReader reader)
        {
            // The loop ends when the header value is 0, which marks the end of the message.
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int32 = reader.ReadInt32();
                        instance.CharacterId = _Int32;
                        continue;
                    case 2:
                        if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int322 = reader.ReadInt32();
                        instance.ActivityId = _Int322;
                        continue;
                    case 3:
                        if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int323 = reader.ReadInt32();
                        instance.FinishStage = _Int323;
                        continue;
                    case 4:
                        if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int324 = reader.ReadInt32();
                        instance.AdditionalValue1 = _Int324;
                        continue;
                    case 5:
                        if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int325 = reader.ReadInt32();
                        instance.AdditionalValue2 = _Int325;
                        continue;
                }
                // Unknown field numbers are kept as extension data, and a later Write re-emits
                // them.
                if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
                reader.AppendExtensionData(instance);
            }
            // With no fields at all, a new object with default values is returned.
            if (instance == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, reader); instance = item; }
            return instance;
        }

        /// <summary>
        /// Writes a MsgGetActivityAwardResult: two strings, eight integer fields (3 to 10), a
        /// repeated StructLootInfo field 11 and a single nested StructActivityCharacterInfo in
        /// field 12.
        /// </summary>
        private static void Write(MsgGetActivityAwardResult instance, ProtoWriter writer)
        {
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgGetActivityAwardResult)) ThrowUnexpectedSubtype(typeof(MsgGetActivityAwardResult), _t);
            string result = instance.Result;
            // As in the other result types, null and "" both produce no field 1.
            if (result != null)
            {
                if (string.Equals(result.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(result, writer);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (string.Equals(resultMsg.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(resultMsg, writer);
                }
            }
            int num = instance.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.FinishStage;
            // FinishStage is left out when it is 1, not 0. A stage of 0 is written as tag byte 32,
            // (4 << 3) | 0, then 0. A stage of 1 writes no bytes.
            if (num != 1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.Coin;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.Gold;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.AthleticPoint;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.Energy;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.PetSoul;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.Contribute;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // The tag byte for each loot entry is (11 << 3) | 2 = 90. One entry is written per
            // element, and a null list writes none.
            if (instance.LootItems != null)
            {
                foreach (StructLootInfo item in instance.LootItems)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The single nested message is written only when present. Its tag byte is (12 << 3) |
            // 2 = 98, followed by the length and the bytes of its Write overload.
            if (instance.ActivityData != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(instance.ActivityData, writer);
                Write(instance.ActivityData, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a MsgGetActivityAwardResult. Field 11 is collected in runs, and field 12 is merged
        /// into the existing nested object rather than replaced.
        /// </summary>
        private static MsgGetActivityAwardResult Read(MsgGetActivityAwardResult instance, ProtoReader reader)
        {
            int num;
            int num2;
            while ((num2 = reader.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        string _String2 = reader.ReadString();
                        // Field 1 maps to Result and field 2 maps to ResultMsg, matching the order
                        // used by Write.
                        if (_String2 != null) instance.Result = _String2;
                        continue;
                    case 2:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        string _String = reader.ReadString();
                        if (_String != null) instance.ResultMsg = _String;
                        continue;
                    case 3:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.ActivityId = num;
                        continue;
                    case 4:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        // An absent field 4 leaves FinishStage as constructed. Write omits the
                        // value 1, so a new object must start at 1 for that value to round-trip.
                        instance.FinishStage = num;
                        continue;
                    case 5:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.Coin = num;
                        continue;
                    case 6:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.Gold = num;
                        continue;
                    case 7:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.AthleticPoint = num;
                        continue;
                    case 8:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.Energy = num;
                        continue;
                    case 9:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.PetSoul = num;
                        continue;
                    case 10:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        num = reader.ReadInt32();
                        instance.Contribute = num;
                        continue;
                    case 11:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        // Field 11 follows the same run-reading pattern as field 9 of
                        // MsgFinishRoleTaskResult: each StructLootInfo is decoded into a new
                        // element and added to item12.
                        List<StructLootInfo> item12 = instance.LootItems;
                        if (item12 == null)
                        {
                            item12 = new List<StructLootInfo>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token10 = ProtoReader.StartSubItem(reader);
                            StructLootInfo item11 = Read((StructLootInfo)null, reader);
                            ProtoReader.EndSubItem(token10, reader);
                            item12.Add(item11);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 12:
                        if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                        // The nested object's bytes are limited by StartSubItem, so its Read
                        // cannot consume fields of the enclosing message.
                        SubItemToken token13 = ProtoReader.StartSubItem(reader);
                        // The current ActivityData is passed in, so a second field-12 entry merges
                        // into the object built from the first. When it is null, the nested Read
                        // creates one.
                        StructActivityCharacterInfo activityData = Read(instance.ActivityData, reader);
                        ProtoReader.EndSubItem(token13, reader);
                        // The result is assigned only when non-null, so an existing ActivityData
                        // is not replaced by null.
                        if (activityData != null) instance.ActivityData = activityData;
                        continue;
                }
                if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, reader); instance = item; }
            return instance;
        }

        /// <summary>
        /// Writes a MsgGetActivityInfoData as two optional varint fields, CharacterId and
        /// ActivityId, each omitted when 0, followed by extension data.
        /// </summary>
        private static void Write(MsgGetActivityInfoData instance, ProtoWriter writer)
        {
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgGetActivityInfoData)) ThrowUnexpectedSubtype(typeof(MsgGetActivityInfoData), _t);
            int num = instance.CharacterId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a MsgGetActivityInfoData. Any field other than 1 or 2 goes to extension data, and
        /// an empty message returns a new default object.
        /// </summary>
        private static MsgGetActivityInfoData Read(MsgGetActivityInfoData instance, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        // As elsewhere, the object is created and registered before the first
                        // property is set.
                        if (instance == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int322 = reader.ReadInt32();
                        instance.CharacterId = _Int322;
                        continue;
                    case 2:
                        if (instance == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, reader); instance = item; }
                        int _Int32 = reader.ReadInt32();
                        instance.ActivityId = _Int32;
                        continue;
                }
                if (instance == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, reader); instance = item; }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, reader); instance = item; }
            return instance;
        }

        /// <summary>
        /// Writes a MsgGetActivityInfoResult: strings 1 and 2, four varint integers (3 to 6), two
        /// repeated StructRinkingInfo fields (7 and 8), a repeated StructActivityKeyValueInfo field
        /// 9 and an optional nested StructActivityCharacterInfo field 10.
        /// </summary>
        private static void Write(MsgGetActivityInfoResult instance, ProtoWriter writer)
        {
            System.Type _t = instance.GetType();
            if (_t != typeof(MsgGetActivityInfoResult)) ThrowUnexpectedSubtype(typeof(MsgGetActivityInfoResult), _t);
            string result = instance.Result;
            if (result != null)
            {
                if (string.Equals(result.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(result, writer);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (string.Equals(resultMsg.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(resultMsg, writer);
                }
            }
            int num = instance.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Ranking, RankingValue and ActivityRankingAwardType are all omitted when 0, so a
            // reader cannot tell 0 apart from "not sent".
            num = instance.Ranking;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.RankingValue;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = instance.ActivityRankingAwardType;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Fields 7 and 8 hold the same element type. Only the field number keeps the two lists
            // apart on the wire, so these numbers must stay distinct and match the reader.
            if (instance.NormalTenRankingInfo != null)
            {
                foreach (StructRinkingInfo item in instance.NormalTenRankingInfo)
                {
                    // The tag byte for each entry is (7 << 3) | 2 = 58. Field 8 below uses 66.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.UserKeyTenRankingInfo != null)
            {
                foreach (StructRinkingInfo item in instance.UserKeyTenRankingInfo)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
            // Each StructActivityKeyValueInfo is written as its own field-9 sub-message, tag byte
            // 74, through its own Write overload.
            if (instance.RecorderValue != null)
            {
                foreach (StructActivityKeyValueInfo item in instance.RecorderValue)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            // The nested ActivityData is written once under field 10, tag byte 82, only when it is
            // not null. It uses the same StructActivityCharacterInfo writer as field 12 of
            // MsgGetActivityAwardResult.
            if (instance.ActivityData != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(instance.ActivityData, writer);
                Write(instance.ActivityData, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
            // Extension data follows field 10, so any unknown fields read earlier appear after all
            // known ones.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
