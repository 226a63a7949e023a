/*
 * Converts game data objects to and from the protobuf wire format, using one static Write and one
 * Read method for each message type, built on the protobuf-net ProtoWriter and ProtoReader. Each
 * Write emits only fields that hold a value: non-zero integers, non-empty strings, non-null nested
 * objects and each element of a non-null list. It then appends any stored extension data. Each
 * Read loops over field headers until the reader reports the end of the current message. It merges
 * every recognised field into the object passed in, or into one it creates on the first field, and
 * keeps unrecognised fields as extension data. Nested messages and list elements go through the
 * matching Write or Read overload, wrapped in StartSubItem and EndSubItem calls so that each
 * sub-message is length-delimited.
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
        /// Fills a StructCharacterBase from the current message, field numbers 1 to 35. Most fields
        /// are varint integers and five are strings (2, 19, 20 and 35 among them). When obj is
        /// non-null the decoded fields overwrite its existing values and fields absent from the
        /// stream keep theirs, so passing an existing instance merges rather than replaces. When
        /// obj is null, an instance is created as soon as any field header arrives, or at the end
        /// if none does.
        /// </summary>
        private static StructCharacterBase Read(StructCharacterBase obj, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more data,
            // which ends the loop. Any positive number is a field tag to dispatch on.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field numbers not listed below are not dropped. AppendExtensionData stores
                    // the raw field on the object so that a later Write can emit it again.
                    default:
                        // Every case repeats this lazy creation because the first field to arrive
                        // can be any of them. NoteObject registers the new instance with the
                        // reader right after it is built.
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        // ReadInt32 decodes the varint value. If the same field number appears
                        // twice in one message, the later value overwrites the earlier one.
                        obj.CharacterId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        string newval;
                        // The null check means obj.NickName is only assigned when ReadString
                        // actually yields a string. A previous value on a merged object survives
                        // otherwise.
                        if ((newval = reader.ReadString()) != null) obj.NickName = newval;
                        break;
                    case 3:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Profession = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Sex = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Figure = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Level = reader.ReadInt32();
                        break;
                    case 7:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.SceneId = reader.ReadInt32();
                        break;
                    case 8:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.GameLevel = reader.ReadInt32();
                        break;
                    case 9:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.GameMaxLevel = reader.ReadInt32();
                        break;
                    case 10:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Exp = reader.ReadInt32();
                        break;
                    case 11:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.MaxExp = reader.ReadInt32();
                        break;
                    case 12:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.Coin = reader.ReadInt32();
                        break;
                    case 13:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.YuanBao = reader.ReadInt32();
                        break;
                    case 14:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.FightPower = reader.ReadInt32();
                        break;
                    case 15:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.VipLevel = reader.ReadInt32();
                        break;
                    case 16:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.FastFightTimes = reader.ReadInt32();
                        break;
                    case 17:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.FightBossTimes = reader.ReadInt32();
                        break;
                    case 18:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.AthleticPoint = reader.ReadInt32();
                        break;
                    case 19:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        string newval2;
                        // GuildName follows the same rule as NickName: it is only assigned when a
                        // string is read.
                        if ((newval2 = reader.ReadString()) != null) obj.GuildName = newval2;
                        break;
                    case 20:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        string newval3;
                        // CreateTime is kept as the raw string from the wire and is not parsed
                        // into a date or time type here.
                        if ((newval3 = reader.ReadString()) != null) obj.CreateTime = newval3;
                        break;
                    case 21:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.WingSkin = reader.ReadInt32();
                        break;
                    case 22:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.BuyCoinTimes = reader.ReadInt32();
                        break;
                    case 23:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.HelpId = reader.ReadInt32();
                        break;
                    case 24:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.PetSoul = reader.ReadInt32();
                        break;
                    case 25:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.PetFreeRxtractTime = reader.ReadInt32();
                        break;
                    case 26:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.PetExtractTimes = reader.ReadInt32();
                        break;
                    case 27:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.CyLevel = reader.ReadInt32();
                        break;
                    case 28:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        // ServerTime, unlike CreateTime, travels as a plain 32-bit integer.
                        obj.ServerTime = reader.ReadInt32();
                        break;
                    case 29:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.VipExp = reader.ReadInt32();
                        break;
                    case 30:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.VipMaxExp = reader.ReadInt32();
                        break;
                    case 31:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.ContinuousLogin = reader.ReadInt32();
                        break;
                    case 32:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.ContinuousLoginReward = reader.ReadInt32();
                        break;
                    case 33:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.TeamFightPower = reader.ReadInt32();
                        break;
                    case 34:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        obj.FiveStarCommentFlg = reader.ReadInt32();
                        break;
                    case 35:
                        if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
                        string newval4;
                        // ServerOpenTime is the last mapped field; numbers above 35 fall into the
                        // default case.
                        if ((newval4 = reader.ReadString()) != null) obj.ServerOpenTime = newval4;
                        break;
                }
            }
            // A message with no fields at all still returns a non-null, default-valued instance,
            // so callers never receive null from this method.
            if (obj == null) { obj = new StructCharacterBase(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises a StructCharacterGuildRequest. Its only mapped field is the repeated
        /// GuildIdRequest list, written as field 1.
        /// </summary>
        private static void Write(StructCharacterGuildRequest obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. Passing a subclass throws instead of silently
            // writing just the base fields.
            if (obj.GetType() != typeof(StructCharacterGuildRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(StructCharacterGuildRequest), obj.GetType());
            // A null list and an empty list both write nothing. Otherwise each element becomes its
            // own field-1 record, so a list of three produces three separate tagged sub-messages
            // rather than one packed block.
            if (obj.GuildIdRequest != null) foreach (StructUserRequestGuild subValue in obj.GuildIdRequest)
                {
                    // WireType.String marks a length-delimited payload; for field 1 the tag byte
                    // is (1 << 3) | 2 = 10. The nested message bytes follow.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for this element. The token must
                    // be passed to the matching EndSubItem, which closes it after the nested
                    // Write, so the calls have to stay paired and in this order.
                    SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                    Write(subValue, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }

            // Extension data captured by an earlier Read is written after the known fields. This
            // lets unknown fields round-trip through this object unchanged.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a StructCharacterGuildRequest, collecting every field-1 sub-message into a list of
        /// StructUserRequestGuild and keeping other field numbers as extension data.
        /// </summary>
        private static StructCharacterGuildRequest Read(StructCharacterGuildRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null) { obj = new StructCharacterGuildRequest(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) { obj = new StructCharacterGuildRequest(); ProtoReader.NoteObject(obj, reader); }
                        // Items are appended to the list the object already holds, so reading into
                        // an existing instance adds to its entries rather than clearing them.
                        List<StructUserRequestGuild> newlist = obj.GuildIdRequest;
                        if (newlist == null) newlist = new List<StructUserRequestGuild>();
                        // The current field number is saved so the do-while below keeps consuming
                        // elements while the next header repeats the same number.
                        int newlistFieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each element is read from null, so every entry is a fresh instance
                            // built by the StructUserRequestGuild overload, never a merge into an
                            // earlier one.
                            newlist.Add(Read((StructUserRequestGuild)null, reader));
                            ProtoReader.EndSubItem(token, reader);
                        } while (reader.TryReadFieldHeader(newlistFieldNumber));
                        break;
                }
            }
            // An empty message still yields a new instance, matching the other Read methods.
            if (obj == null) { obj = new StructCharacterGuildRequest(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises StructCharacterShopInfo: three integers, one string and one nested
        /// StructShopInfo, in field order 1 to 5.
        /// </summary>
        private static void Write(StructCharacterShopInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(StructCharacterShopInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(StructCharacterShopInfo), obj.GetType());
            // Zero is treated as "not set" and skipped. A ShopId of 0 writes no bytes, while 7
            // writes tag byte (1 << 3) | 0 = 8 followed by the varint 7. Reading back, an absent
            // field leaves a new object's ShopId at its default.
            if (obj.ShopId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ShopId, writer);
            }
            if (obj.RefreshCounts != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RefreshCounts, writer);
            }
            if (obj.CanUseFreeRefesh != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.CanUseFreeRefesh, writer);
            }
            // Both null and the empty string count as unset, so neither emits field 4. A reader
            // therefore cannot tell the two apart.
            if (obj.SysRefreshTime != null && obj.SysRefreshTime != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(obj.SysRefreshTime, writer);
            }
            // The nested ShopItems message is written as field 5 only when present. Its bytes come
            // from the StructShopInfo Write overload inside a length-prefixed sub-item.
            if (obj.ShopItems != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(obj.ShopItems, writer);
                Write(obj.ShopItems, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads StructCharacterShopInfo, merging into obj when one is supplied and creating one on
        /// the first field otherwise.
        /// </summary>
        private static StructCharacterShopInfo Read(StructCharacterShopInfo obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        obj.ShopId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        obj.RefreshCounts = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        obj.CanUseFreeRefesh = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        string newval;
                        if ((newval = reader.ReadString()) != null) obj.SysRefreshTime = newval;
                        break;
                    case 5:
                        if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
                        // The existing ShopItems is passed into the nested Read, so a second
                        // field-5 record, or an already populated object, merges into the current
                        // StructShopInfo instead of replacing it.
                        StructShopInfo oldval = obj.ShopItems;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. The nested loop's ReadFieldHeader then returns 0 at the
                        // sub-message boundary instead of running into the parent's fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        StructShopInfo newval2 = Read(oldval, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The property is only assigned when the nested Read returned an object,
                        // so an existing value is never overwritten with null.
                        if (newval2 != null) obj.ShopItems = newval2;
                        break;
                }
            }
            if (obj == null) { obj = new StructCharacterShopInfo(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises structChests: Coin and Gold as varints in fields 1 and 2, then each LootInfo
        /// entry as a separate field-3 sub-message.
        /// </summary>
        private static void Write(structChests obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(structChests)) TypeModel.ThrowUnexpectedSubtype(typeof(structChests), obj.GetType());
            if (obj.Coin != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Coin, writer);
            }
            if (obj.Gold != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Gold, writer);
            }
            // Skipped entirely when LootInfo is null. Each element is handed to the StructLootInfo
            // Write overload inside its own length-prefixed block.
            if (obj.LootInfo != null) foreach (StructLootInfo subValue in obj.LootInfo)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                    Write(subValue, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads structChests, collecting consecutive field-3 records into the LootInfo list the
        /// object holds.
        /// </summary>
        private static structChests Read(structChests obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null) { obj = new structChests(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) { obj = new structChests(); ProtoReader.NoteObject(obj, reader); }
                        obj.Coin = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { obj = new structChests(); ProtoReader.NoteObject(obj, reader); }
                        obj.Gold = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { obj = new structChests(); ProtoReader.NoteObject(obj, reader); }
                        // Loot entries are appended to any already present, so merging two chests
                        // messages into one object combines their loot lists.
                        List<StructLootInfo> newlist = obj.LootInfo;
                        if (newlist == null) newlist = new List<StructLootInfo>();
                        // Same repeat-detection scheme as the guild request list: the saved number
                        // drives TryReadFieldHeader so that adjacent field-3 elements are read in
                        // one pass.
                        int newlistFieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            newlist.Add(Read((StructLootInfo)null, reader));
                            ProtoReader.EndSubItem(token, reader);
                        } while (reader.TryReadFieldHeader(newlistFieldNumber));
                        break;
                }
            }
            if (obj == null) { obj = new structChests(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises structCompoundItem using field numbers 2 and 3 only. No field 1 is written by
        /// this method.
        /// </summary>
        private static void Write(structCompoundItem obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(structCompoundItem)) TypeModel.ThrowUnexpectedSubtype(typeof(structCompoundItem), obj.GetType());
            // ItemTempletId is written only when non-zero; a value of 0 leaves field 2 out of the
            // message.
            if (obj.ItemTempletId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ItemTempletId, writer);
            }
            if (obj.ItemQuality != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.ItemQuality, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads structCompoundItem. Because only 2 and 3 are mapped, a field-1 value arriving in
        /// the stream takes the default branch and is kept as extension data rather than lost.
        /// </summary>
        private static structCompoundItem Read(structCompoundItem obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null) { obj = new structCompoundItem(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 2:
                        if (obj == null) { obj = new structCompoundItem(); ProtoReader.NoteObject(obj, reader); }
                        obj.ItemTempletId = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { obj = new structCompoundItem(); ProtoReader.NoteObject(obj, reader); }
                        obj.ItemQuality = reader.ReadInt32();
                        break;
                }
            }
            if (obj == null) { obj = new structCompoundItem(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises StructEquipAttribute. BaseAttribute and AdditionAttribute are both lists of
        /// StructAttribute and share one element format, so only their field numbers (1 and 2) tell
        /// them apart on the wire. GodProperty follows as field 3.
        /// </summary>
        private static void Write(StructEquipAttribute obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(StructEquipAttribute)) TypeModel.ThrowUnexpectedSubtype(typeof(StructEquipAttribute), obj.GetType());
            // The subValue declared in each foreach has loop scope, so the two loops can reuse the
            // same name.
            if (obj.BaseAttribute != null) foreach (StructAttribute subValue in obj.BaseAttribute)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                    Write(subValue, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            // AdditionAttribute entries go out after all BaseAttribute entries. Writing them under
            // field 2 is what keeps a reader from mixing them into the base list.
            if (obj.AdditionAttribute != null) foreach (StructAttribute subValue in obj.AdditionAttribute)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                    Write(subValue, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            // GodProperty is a single nested message, written only when non-null.
            if (obj.GodProperty != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(obj.GodProperty, writer);
                Write(obj.GodProperty, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads StructEquipAttribute, routing field-1 elements into BaseAttribute, field-2
        /// elements into AdditionAttribute and merging field 3 into GodProperty.
        /// </summary>
        private static StructEquipAttribute Read(StructEquipAttribute obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null) { obj = new StructEquipAttribute(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) { obj = new StructEquipAttribute(); ProtoReader.NoteObject(obj, reader); }
                        // Base attributes are appended to the existing BaseAttribute list of a
                        // merged object.
                        List<StructAttribute> newlist = obj.BaseAttribute;
                        if (newlist == null) newlist = new List<StructAttribute>();
                        int newlistFieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            newlist.Add(Read((StructAttribute)null, reader));
                            ProtoReader.EndSubItem(token, reader);
                        } while (reader.TryReadFieldHeader(newlistFieldNumber));
                        break;
                    case 2:
                        if (obj == null) { obj = new StructEquipAttribute(); ProtoReader.NoteObject(obj, reader); }
                        // A second list and counter with distinct names are used because the
                        // switch cases share one scope.
                        List<StructAttribute> newlist2 = obj.AdditionAttribute;
                        if (newlist2 == null) newlist2 = new List<StructAttribute>();
                        // Saving 2 here means the inner loop stops at the first header that is not
                        // field 2, so a following field-1 or field-3 record goes back to the outer
                        // switch.
                        int newlist2FieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            newlist2.Add(Read((StructAttribute)null, reader));
                            ProtoReader.EndSubItem(token, reader);
                        } while (reader.TryReadFieldHeader(newlist2FieldNumber));
                        break;
                    case 3:
                        if (obj == null) { obj = new StructEquipAttribute(); ProtoReader.NoteObject(obj, reader); }
                        // As with ShopItems, the current GodProperty is passed in so that incoming
                        // data merges into it.
                        StructGodProperty oldval = obj.GodProperty;
                        // The token is named token2 because a variable named token is already
                        // declared in the case 1 and case 2 blocks of the same switch.
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        StructGodProperty newval = Read(oldval, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        // Assignment only happens when the nested Read produced an object,
                        // preserving any existing GodProperty otherwise.
                        if (newval != null) obj.GodProperty = newval;
                        break;
                }
            }
            if (obj == null) { obj = new StructEquipAttribute(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Serialises structFight as two optional nested messages: EnemyRole in field 1 and
        /// EnemyPet in field 2. Each is written only when non-null and is encoded by the Write
        /// overload matching its type, followed by any stored extension data.
        /// </summary>
        private static void Write(structFight obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(structFight)) TypeModel.ThrowUnexpectedSubtype(typeof(structFight), obj.GetType());
            if (obj.EnemyRole != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(obj.EnemyRole, writer);
                Write(obj.EnemyRole, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // EnemyPet uses the same length-prefixed pattern as EnemyRole. Its token is a separate
            // variable because each if block is its own scope.
            if (obj.EnemyPet != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(obj.EnemyPet, writer);
                Write(obj.EnemyPet, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    
}
