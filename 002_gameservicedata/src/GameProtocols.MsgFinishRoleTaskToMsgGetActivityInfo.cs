using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {

        /// <summary>
        /// Writes a finish-task request. A field whose value equals its default is left off the
        /// wire, so a reader that finds nothing keeps whatever the new object already holds. Fields
        /// go out in ascending field-number order, and unknown fields kept from an earlier read are
        /// appended last.
        /// </summary>
        private static void Write(MsgFinishRoleTaskData a, ProtoWriter b)
        {
            // Only the exact type is accepted. A subtype's extra members would be silently dropped
            // by this writer, so one is rejected instead of producing a message that looks
            // complete but is not.
            System.Type _t = a.GetType();
            if (_t != typeof(MsgFinishRoleTaskData)) ThrowUnexpectedSubtype(typeof(MsgFinishRoleTaskData), _t);
            int num = a.CharacterId;
            if (num != 0)
            {
                // A header for field 1 with the Variant wire type is the single byte 0x08. A value
                // of 300 then follows as the two bytes 0xAC 0x02. A negative int32 always takes
                // ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.RequestType;
            // The default skipped here is 1, not 0, so 1 never reaches the wire. A reader only
            // gets 1 back if the new object starts with RequestType at 1. A 0, by contrast, is
            // written out explicitly.
            if (num != 1)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.TaskMainID;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            // Re-emits fields that an earlier Read did not recognise. This lets a message pass
            // through unchanged even if it carries fields added later.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads fields until the end of the current message or sub-item. The target object is
        /// created lazily on the first field, and it is also created when there are no fields at
        /// all. That means a call with a null target never returns null.
        /// </summary>
        private static MsgFinishRoleTaskData Read(MsgFinishRoleTaskData a, ProtoReader b)
        {
            int num;
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are filled in. Every case repeats this guard because any field
                        // may be the first one to arrive.
                        if (a == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.CharacterId = num;
                        continue;
                    case 2:
                        if (a == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.RequestType = num;
                        continue;
                    case 3:
                        if (a == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.TaskMainID = num;
                        continue;
                }
                // An unrecognised field number lands here. Its raw bytes are kept on the object so
                // that Write can append them again.
                if (a == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, b); a = item; }
                b.AppendExtensionData(a);
            }
            // An empty message still yields a fresh default object rather than null.
            if (a == null) { MsgFinishRoleTaskData item = new MsgFinishRoleTaskData(); ProtoReader.NoteObject(item, b); a = item; }
            return a;
        }

        /// <summary>
        /// Writes a finish-task reply. Null strings and empty strings are both omitted, so after a
        /// round trip either one reads back as the type's default value.
        /// </summary>
        private static void Write(MsgFinishRoleTaskResult a, ProtoWriter b)
        {
            System.Type _t = a.GetType();
            if (_t != typeof(MsgFinishRoleTaskResult)) ThrowUnexpectedSubtype(typeof(MsgFinishRoleTaskResult), _t);
            string a1 = a.Result;
            if (a1 != null)
            {
                // An empty string is skipped in the same way as null. Callers therefore cannot
                // tell "" apart from an unset value on the receiving side.
                if (string.Equals(a1.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(a1, b);
                }
            }
            string a2 = a.ResultMsg;
            if (a2 != null)
            {
                if (string.Equals(a2.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(a2, b);
                }
            }
            int num = a.TaskMainID;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AwardExp;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AwardGuildCondition;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AwardMoney;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AwardGold;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AwardGuildExp;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            if (a.AwardItems != null)
            {
                // Each list entry becomes its own length-prefixed field 9 record, and the list is
                // not packed. Null entries are not filtered out before Write is called on them.
                foreach (StructMailItem a3 in a.AwardItems)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in. The two
                    // calls must stay paired around the nested Write, or the outer message becomes
                    // misaligned.
                    SubItemToken token = ProtoWriter.StartSubItem(a3, b);
                    Write(a3, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            num = a.AwardAreaPoint;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads a finish-task reply. Fields may arrive in any order, and a repeated field number
        /// simply overwrites the scalar set before it.
        /// </summary>
        private static MsgFinishRoleTaskResult Read(MsgFinishRoleTaskResult a, ProtoReader b)
        {
            int num;
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        string _String = b.ReadString();
                        // Only a non-null string is assigned. A string field that is present but
                        // empty on the wire still gets assigned here.
                        if (_String != null) a.Result = _String;
                        continue;
                    case 2:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        string _String2 = b.ReadString();
                        if (_String2 != null) a.ResultMsg = _String2;
                        continue;
                    case 3:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.TaskMainID = num;
                        continue;
                    case 4:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardExp = num;
                        continue;
                    case 5:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardGuildCondition = num;
                        continue;
                    case 6:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardMoney = num;
                        continue;
                    case 7:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardGold = num;
                        continue;
                    case 8:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardGuildExp = num;
                        continue;
                    case 9:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        List<StructMailItem> item8 = a.AwardItems;
                        if (item8 == null)
                        {
                            item8 = new List<StructMailItem>();
                        }
                        // Consecutive field 9 records are consumed in one pass by
                        // TryReadFieldHeader, which only advances when the next header has the
                        // same number. If field 9 records are split by other fields, this case is
                        // entered again for each run.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            SubItemToken token9 = ProtoReader.StartSubItem(b);
                            // Each entry is read into a new object, never merged into an existing
                            // list element.
                            StructMailItem item9 = Read((StructMailItem)null, b);
                            ProtoReader.EndSubItem(token9, b);
                            item8.Add(item9);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 10:
                        if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AwardAreaPoint = num;
                        continue;
                }
                if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
                b.AppendExtensionData(a);
            }
            if (a == null) { MsgFinishRoleTaskResult item = new MsgFinishRoleTaskResult(); ProtoReader.NoteObject(item, b); a = item; }
            return a;
        }

        /// <summary>
        /// Writes an activity reward request. Every int field is skipped at 0.
        /// </summary>
        private static void Write(MsgGetActivityAwardData a, ProtoWriter b)
        {
            System.Type _t = a.GetType();
            if (_t != typeof(MsgGetActivityAwardData)) ThrowUnexpectedSubtype(typeof(MsgGetActivityAwardData), _t);
            int num = a.CharacterId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            // Here FinishStage is skipped at 0, whereas the reply below skips it at 1. The two
            // message types use different defaults for a field with the same name.
            num = a.FinishStage;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AdditionalValue1;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AdditionalValue2;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Same read pattern as above. This version takes the field number from b.FieldNumber after
        /// the header is read, rather than from the return value.
        /// </summary>
        private static MsgGetActivityAwardData Read(MsgGetActivityAwardData a, ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int32 = b.ReadInt32();
                        a.CharacterId = _Int32;
                        continue;
                    case 2:
                        if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int322 = b.ReadInt32();
                        a.ActivityId = _Int322;
                        continue;
                    case 3:
                        if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int323 = b.ReadInt32();
                        a.FinishStage = _Int323;
                        continue;
                    case 4:
                        if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int324 = b.ReadInt32();
                        a.AdditionalValue1 = _Int324;
                        continue;
                    case 5:
                        if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int325 = b.ReadInt32();
                        a.AdditionalValue2 = _Int325;
                        continue;
                }
                // Unknown field numbers are kept as extension data.
                if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
                b.AppendExtensionData(a);
            }
            if (a == null) { MsgGetActivityAwardData item = new MsgGetActivityAwardData(); ProtoReader.NoteObject(item, b); a = item; }
            return a;
        }

        /// <summary>
        /// Writes an activity reward reply. It carries scalar rewards, a repeated loot list and an
        /// optional nested block of per-character activity data.
        /// </summary>
        private static void Write(MsgGetActivityAwardResult a, ProtoWriter b)
        {
            System.Type _t = a.GetType();
            if (_t != typeof(MsgGetActivityAwardResult)) ThrowUnexpectedSubtype(typeof(MsgGetActivityAwardResult), _t);
            string a1 = a.Result;
            if (a1 != null)
            {
                if (string.Equals(a1.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(a1, b);
                }
            }
            string a2 = a.ResultMsg;
            if (a2 != null)
            {
                if (string.Equals(a2.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(a2, b);
                }
            }
            int num = a.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.FinishStage;
            // FinishStage is omitted when it is 1, not 0. A reader gets 1 back only if the new
            // object starts with FinishStage at 1.
            if (num != 1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.Coin;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.Gold;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.AthleticPoint;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.Energy;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.PetSoul;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.Contribute;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            if (a.LootItems != null)
            {
                // Each loot entry is written as a separate length-prefixed field 11 record.
                foreach (StructLootInfo a3 in a.LootItems)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(a3, b);
                    Write(a3, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            // The nested block is written only when it is present. If it is absent, the reader
            // leaves ActivityData as the new object holds it.
            if (a.ActivityData != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, b);
                SubItemToken token2 = ProtoWriter.StartSubItem(a.ActivityData, b);
                Write(a.ActivityData, b);
                ProtoWriter.EndSubItem(token2, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads an activity reward reply.
        /// </summary>
        private static MsgGetActivityAwardResult Read(MsgGetActivityAwardResult a, ProtoReader b)
        {
            int num;
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                    case 1:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        string _String2 = b.ReadString();
                        if (_String2 != null) a.Result = _String2;
                        continue;
                    case 2:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        string _String = b.ReadString();
                        if (_String != null) a.ResultMsg = _String;
                        continue;
                    case 3:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.ActivityId = num;
                        continue;
                    case 4:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.FinishStage = num;
                        continue;
                    case 5:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.Coin = num;
                        continue;
                    case 6:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.Gold = num;
                        continue;
                    case 7:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.AthleticPoint = num;
                        continue;
                    case 8:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.Energy = num;
                        continue;
                    case 9:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.PetSoul = num;
                        continue;
                    case 10:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        num = b.ReadInt32();
                        a.Contribute = num;
                        continue;
                    case 11:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        // Entries are appended to whatever list is already on the object when it
                        // has one. Reading into an existing reply therefore adds to the earlier
                        // entries instead of replacing them.
                        List<StructLootInfo> item12 = a.LootItems;
                        if (item12 == null)
                        {
                            item12 = new List<StructLootInfo>();
                        }
                        // The loop takes all adjacent field 11 records in one pass, as in the task
                        // reply reader.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            SubItemToken token10 = ProtoReader.StartSubItem(b);
                            StructLootInfo item11 = Read((StructLootInfo)null, b);
                            ProtoReader.EndSubItem(token10, b);
                            item12.Add(item11);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 12:
                        if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                        SubItemToken token13 = ProtoReader.StartSubItem(b);
                        // The existing ActivityData is passed in, so a second field 12 merges into
                        // the first instead of replacing it. Fields present in either record
                        // survive.
                        StructActivityCharacterInfo activityData = Read(a.ActivityData, b);
                        ProtoReader.EndSubItem(token13, b);
                        // Assigns the result only when it is non-null, so an earlier value is
                        // never cleared by this step.
                        if (activityData != null) a.ActivityData = activityData;
                        continue;
                }
                // Fields this reader does not know are preserved as extension data.
                if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
                b.AppendExtensionData(a);
            }
            if (a == null) { MsgGetActivityAwardResult item = new MsgGetActivityAwardResult(); ProtoReader.NoteObject(item, b); a = item; }
            return a;
        }

        /// <summary>
        /// Writes an activity info request containing two int fields, each skipped at 0.
        /// </summary>
        private static void Write(MsgGetActivityInfoData a, ProtoWriter b)
        {
            System.Type _t = a.GetType();
            if (_t != typeof(MsgGetActivityInfoData)) ThrowUnexpectedSubtype(typeof(MsgGetActivityInfoData), _t);
            int num = a.CharacterId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads an activity info request. A missing field leaves that property as the new object
        /// holds it.
        /// </summary>
        private static MsgGetActivityInfoData Read(MsgGetActivityInfoData a, ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int322 = b.ReadInt32();
                        a.CharacterId = _Int322;
                        continue;
                    case 2:
                        if (a == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, b); a = item; }
                        int _Int32 = b.ReadInt32();
                        a.ActivityId = _Int32;
                        continue;
                }
                if (a == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, b); a = item; }
                b.AppendExtensionData(a);
            }
            if (a == null) { MsgGetActivityInfoData item = new MsgGetActivityInfoData(); ProtoReader.NoteObject(item, b); a = item; }
            return a;
        }

        /// <summary>
        /// Writes an activity info reply. It carries scalar ranking values, two ranking lists, a
        /// list of key/value records and an optional nested activity block.
        /// </summary>
        private static void Write(MsgGetActivityInfoResult a, ProtoWriter b)
        {
            System.Type _t = a.GetType();
            if (_t != typeof(MsgGetActivityInfoResult)) ThrowUnexpectedSubtype(typeof(MsgGetActivityInfoResult), _t);
            string a1 = a.Result;
            if (a1 != null)
            {
                if (string.Equals(a1.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(a1, b);
                }
            }
            string a2 = a.ResultMsg;
            if (a2 != null)
            {
                if (string.Equals(a2.ToString(), "")) { }
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(a2, b);
                }
            }
            int num = a.ActivityId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.Ranking;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.RankingValue;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            num = a.ActivityRankingAwardType;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            // The two ranking lists share one element type but use different field numbers, 7 and
            // 8. A reader tells them apart only by that number, so swapping the numbers would swap
            // the lists.
            if (a.NormalTenRankingInfo != null)
            {
                foreach (StructRinkingInfo a3 in a.NormalTenRankingInfo)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(a3, b);
                    Write(a3, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            if (a.UserKeyTenRankingInfo != null)
            {
                foreach (StructRinkingInfo a4 in a.UserKeyTenRankingInfo)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                    SubItemToken token2 = ProtoWriter.StartSubItem(a4, b);
                    Write(a4, b);
                    ProtoWriter.EndSubItem(token2, b);
                }
            }
            if (a.RecorderValue != null)
            {
                // Each key/value record is written as its own length-prefixed field 9 entry.
                foreach (StructActivityKeyValueInfo a5 in a.RecorderValue)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                    SubItemToken token3 = ProtoWriter.StartSubItem(a5, b);
                    Write(a5, b);
                    ProtoWriter.EndSubItem(token3, b);
                }
            }
            // The nested block is written as field 10 only when present, here rather than field 12
            // as in the reward reply.
            if (a.ActivityData != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, b);
                SubItemToken token4 = ProtoWriter.StartSubItem(a.ActivityData, b);
                Write(a.ActivityData, b);
                ProtoWriter.EndSubItem(token4, b);
            }
            // Unknown fields carried from an earlier read go out last.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
