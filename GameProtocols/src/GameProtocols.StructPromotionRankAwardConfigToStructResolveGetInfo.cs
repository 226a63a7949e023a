/*
 * Serializes and deserializes several promotion, ranking and item messages in protocol-buffer
 * format, as part of a TypeModel class whose other parts are declared elsewhere. Each Write checks
 * that the object is exactly the expected type, emits only non-zero integers and non-empty strings
 * as tagged fields, and then appends any stored extension data. Each Read loops over field headers
 * until the message ends and creates its target on the first field unless the caller passed one
 * in. It switches on the field number and keeps unknown numbers as extension data. The field
 * numbers in a Write and its matching Read must stay identical, or values land in the wrong
 * members.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Fills a StructPromotionConfig from fields 1 to 43, merging into the instance passed in
        /// when there is one. The result is never null, even for an empty message.
        /// </summary>
        private static StructPromotionConfig Read(StructPromotionConfig value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message is exhausted, so the loop ends
            // exactly at the message boundary.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created lazily so a caller-supplied instance is updated in place
                // rather than replaced; NoteObject registers the new instance with the reader
                // right after creation.
                if (value == null)
                {
                    value = new StructPromotionConfig();
                    ProtoReader.NoteObject(value, reader);
                }
                // One local is shared by all string cases; it is only a holding slot for the value
                // just read.
                string text;
                switch (field)
                {
                    case 1: value.id = reader.ReadInt32(); break;
                    case 2: value.mainType = reader.ReadInt32(); break;
                    case 3: value.mainId = reader.ReadInt32(); break;
                    case 4:
                        text = reader.ReadString();
                        // The member is assigned only when ReadString returns non-null, so a null
                        // result leaves whatever the object already held.
                        if (text != null) value.entryIcon = text;
                        break;
                    case 5: value.subId = reader.ReadInt32(); break;
                    case 6: value.stageGroup = reader.ReadInt32(); break;
                    case 7:
                        text = reader.ReadString();
                        if (text != null) value.mainName = text;
                        break;
                    case 8:
                        text = reader.ReadString();
                        if (text != null) value.subName = text;
                        break;
                    case 9: value.rewardGroupId = reader.ReadInt32(); break;
                    case 10: value.openType = reader.ReadInt32(); break;
                    case 11:
                        text = reader.ReadString();
                        if (text != null) value.startDate = text;
                        break;
                    case 12:
                        text = reader.ReadString();
                        if (text != null) value.endDate = text;
                        break;
                    case 13:
                        text = reader.ReadString();
                        if (text != null) value.hideDate = text;
                        break;
                    case 14: value.createDelayDay = reader.ReadInt32(); break;
                    case 15:
                        text = reader.ReadString();
                        if (text != null) value.description = text;
                        break;
                    case 16:
                        text = reader.ReadString();
                        if (text != null) value.unOpenDesc = text;
                        break;
                    case 17: value.money = reader.ReadInt32(); break;
                    case 18: value.gold = reader.ReadInt32(); break;
                    case 19: value.athleticPoint = reader.ReadInt32(); break;
                    case 20: value.rewardItem1 = reader.ReadInt32(); break;
                    case 21: value.rewardItem1Counts = reader.ReadInt32(); break;
                    case 22: value.rewardItem2 = reader.ReadInt32(); break;
                    case 23: value.rewardItem2Counts = reader.ReadInt32(); break;
                    case 24: value.rewardItem3 = reader.ReadInt32(); break;
                    case 25: value.rewardItem3Counts = reader.ReadInt32(); break;
                    case 26: value.ghost4 = reader.ReadInt32(); break;
                    case 27: value.totalUseTimes = reader.ReadInt32(); break;
                    case 28: value.oldCost = reader.ReadInt32(); break;
                    case 29: value.cost = reader.ReadInt32(); break;
                    case 30: value.needVipLevel = reader.ReadInt32(); break;
                    case 31: value.needLevel = reader.ReadInt32(); break;
                    case 32: value.needRecharge = reader.ReadInt32(); break;
                    case 33: value.needConsume = reader.ReadInt32(); break;
                    case 34: value.needFightCount = reader.ReadInt32(); break;
                    case 35: value.needFightStar = reader.ReadInt32(); break;
                    case 36: value.needHasCount = reader.ReadInt32(); break;
                    case 37: value.needHasStar = reader.ReadInt32(); break;
                    case 38: value.needHasUpgrade = reader.ReadInt32(); break;
                    case 39: value.needOpenServer = reader.ReadInt32(); break;
                    case 40: value.needMapId = reader.ReadInt32(); break;
                    case 41: value.needAllPower = reader.ReadInt32(); break;
                    case 42: value.needHeroTowerFloor = reader.ReadInt32(); break;
                    case 43: value.entryType = reader.ReadInt32(); break;
                    // Unrecognised field numbers, for example a 44, are kept on the object as
                    // extension data instead of being dropped, so a matching Write can emit them
                    // again.
                    default: reader.AppendExtensionData(value); break;
                }
            }
            // With a zero-length message the loop never runs, so the object is created here; the
            // caller then gets an instance with every member at its initial value.
            if (value == null)
            {
                value = new StructPromotionConfig();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes StructPromotionRankAwardConfig as up to ten varint fields. Their numbers must
        /// match the cases in the Read for the same type.
        /// </summary>
        private static void Write(StructPromotionRankAwardConfig value, ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass instance throws here because this method
            // knows only the base layout and would silently drop derived members.
            if (value.GetType() != typeof(StructPromotionRankAwardConfig))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StructPromotionRankAwardConfig), value.GetType());
            }
            // Zero values are omitted entirely; on reading, the member is simply never assigned,
            // so a 0 survives the round trip only while a new object starts with that member at 0.
            if (value.id != 0)
            {
                // Variant means varint encoding; for id 150 the bytes are the tag (1 << 3 | 0) =
                // 0x08, then 0x96 0x01. A negative Int32 is written as a 10-byte varint.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.id, writer);
            }
            if (value.arenaType != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.arenaType, writer);
            }
            if (value.rank != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.rank, writer);
            }
            if (value.rankingLow != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.rankingLow, writer);
            }
            if (value.rankingMax != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.rankingMax, writer);
            }
            if (value.money != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.money, writer);
            }
            if (value.gold != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.gold, writer);
            }
            if (value.itemTempletId != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.itemTempletId, writer);
            }
            if (value.itemQuailty != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.itemQuailty, writer);
            }
            if (value.itemCounts != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.itemCounts, writer);
            }
            // Extension data collected by a previous Read is appended after all known fields, so
            // unknown fields from the source message round-trip unchanged.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads StructPromotionRankAwardConfig, mirroring its Write: case numbers 1 to 10
        /// correspond one-to-one with the headers written there.
        /// </summary>
        private static StructPromotionRankAwardConfig Read(StructPromotionRankAwardConfig value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new StructPromotionRankAwardConfig();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1: value.id = reader.ReadInt32(); break;
                    case 2: value.arenaType = reader.ReadInt32(); break;
                    case 3: value.rank = reader.ReadInt32(); break;
                    case 4: value.rankingLow = reader.ReadInt32(); break;
                    case 5: value.rankingMax = reader.ReadInt32(); break;
                    case 6: value.money = reader.ReadInt32(); break;
                    case 7: value.gold = reader.ReadInt32(); break;
                    case 8: value.itemTempletId = reader.ReadInt32(); break;
                    case 9: value.itemQuailty = reader.ReadInt32(); break;
                    case 10: value.itemCounts = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(value); break;
                }
            }
            // Guarantees a non-null result when the message has no fields at all.
            if (value == null)
            {
                value = new StructPromotionRankAwardConfig();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes StructRankingInfo: five integer members as varints and CharacterName as a
        /// length-delimited string in field 2.
        /// </summary>
        private static void Write(StructRankingInfo value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(StructRankingInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StructRankingInfo), value.GetType());
            }
            if (value.Ranking != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Ranking, writer);
            }
            string characterName = value.CharacterName;
            // Both a null and an empty name are skipped, so after a round trip an empty name comes
            // back as the new object's initial value rather than necessarily as "".
            if (characterName != null && characterName != "")
            {
                // String wire type is length-delimited; for field 2 the tag byte is (2 << 3 | 2) =
                // 0x12, followed by the UTF-8 byte length and the bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(characterName, writer);
            }
            if (value.RankingValue != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.RankingValue, writer);
            }
            if (value.RoleLevel != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.RoleLevel, writer);
            }
            if (value.Profession != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Profession, writer);
            }
            if (value.Sex != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Sex, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads StructRankingInfo; field 2 is read as a string and all other known numbers as
        /// Int32.
        /// </summary>
        private static StructRankingInfo Read(StructRankingInfo value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new StructRankingInfo();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1: value.Ranking = reader.ReadInt32(); break;
                    case 2:
                        string text = reader.ReadString();
                        // A null read leaves CharacterName at its current value, matching the
                        // string handling in the other Read methods.
                        if (text != null) value.CharacterName = text;
                        break;
                    case 3: value.RankingValue = reader.ReadInt32(); break;
                    case 4: value.RoleLevel = reader.ReadInt32(); break;
                    case 5: value.Profession = reader.ReadInt32(); break;
                    case 6: value.Sex = reader.ReadInt32(); break;
                    // Fields this Read does not know are retained as extension data for the Write
                    // of the same type to append.
                    default: reader.AppendExtensionData(value); break;
                }
            }
            if (value == null)
            {
                value = new StructRankingInfo();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes StructResolveGetInfo's two integers; with ItemTempleteId 0 and ItemCounts 5, only
        /// field 2 is emitted, as the bytes 0x10 0x05.
        /// </summary>
        private static void Write(StructResolveGetInfo value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(StructResolveGetInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StructResolveGetInfo), value.GetType());
            }
            if (value.ItemTempleteId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ItemTempleteId, writer);
            }
            if (value.ItemCounts != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ItemCounts, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads StructResolveGetInfo. Field 1 is ItemTempleteId and field 2 is ItemCounts, as in
        /// its Write.
        /// </summary>
        private static StructResolveGetInfo Read(StructResolveGetInfo value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new StructResolveGetInfo();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1: value.ItemTempleteId = reader.ReadInt32(); break;
                    case 2: value.ItemCounts = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(value); break;
                }
            }
            // An empty message yields a new instance with both counts at their initial values.
            if (value == null)
            {
                value = new StructResolveGetInfo();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes StructRinkingInfo, whose numbering differs from StructRankingInfo: here field 2
        /// is the varint RankingValue and field 3 the string NickName. The two layouts share
        /// numbers 1, 5 and 6 but disagree on the type of field 2.
        /// </summary>
        private static void Write(StructRinkingInfo value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(StructRinkingInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StructRinkingInfo), value.GetType());
            }
            if (value.Ranking != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Ranking, writer);
            }
            if (value.RankingValue != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.RankingValue, writer);
            }
            string nickName = value.NickName;
            // As with CharacterName, a null or empty NickName writes nothing for field 3.
            if (nickName != null && nickName != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(nickName, writer);
            }
            // CharacterId is an Int32 written as a varint; a value of 0 is indistinguishable on
            // the wire from an absent field.
            if (value.CharacterId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CharacterId, writer);
            }
            if (value.Profession != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Profession, writer);
            }
            if (value.Sex != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Sex, writer);
            }
            // Appended last, after field 6, so preserved unknown fields follow the known ones in
            // the output.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
