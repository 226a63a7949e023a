/*
 * Converts several game data records to and from the protocol buffer wire format through
 * ProtoReader and ProtoWriter calls, with one static Read or Write per record type. Each Read
 * loops over field headers until the reader reports no more, creates its target on the first field
 * it meets or after the loop, and stores each known field; unknown field numbers are kept as
 * extension data. Each Write first rejects subclasses, then emits fields in ascending number,
 * skipping those equal to a fixed default, and finishes with any stored extension data. Nested
 * records are framed with StartSubItem and EndSubItem around a call to the matching overload, so a
 * reader must bracket them in the same way.
 */
namespace game.service.data {
    public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills an existing goods record when one is passed and otherwise builds one; the result
        /// is never null, so an empty message yields a fresh record holding whatever values its
        /// constructor gives.
        /// </summary>
        private static StructBlackMarketGoodsInfo Read(StructBlackMarketGoodsInfo goods, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which
            // ends the loop; real field numbers are always positive.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // The object is made only once a field arrives and is registered with the reader
                // through NoteObject before any field value is stored.
                if (goods == null) {
                    goods = new StructBlackMarketGoodsInfo();
                    ProtoBuf.ProtoReader.NoteObject(goods, reader);
                }
                string text;
                switch (field) {
                    // Fields 1 to 7 are plain Int32 values; a later occurrence of the same field
                    // number overwrites an earlier one.
                    case 1: goods.Id = reader.ReadInt32(); break;
                    case 2: goods.ItemId = reader.ReadInt32(); break;
                    case 3: goods.Counts = reader.ReadInt32(); break;
                    case 4: goods.TotalLeftTimes = reader.ReadInt32(); break;
                    case 5: goods.MyLeftTimes = reader.ReadInt32(); break;
                    case 6: goods.Off = reader.ReadInt32(); break;
                    case 7: goods.Price = reader.ReadInt32(); break;
                    case 8:
                        text = reader.ReadString();
                        // A null string from the reader leaves the existing StartTime in place
                        // rather than clearing it; EndTime below follows the same rule.
                        if (text != null) goods.StartTime = text;
                        break;
                    case 9:
                        text = reader.ReadString();
                        if (text != null) goods.EndTime = text;
                        break;
                    default:
                        // Field numbers this method does not know are kept on the record instead
                        // of being dropped, so a later Write can send them on unchanged.
                        reader.AppendExtensionData(goods);
                        break;
                }
            }
            // Reached only when the message held no fields at all, so callers still get a
            // registered object.
            if (goods == null) {
                goods = new StructBlackMarketGoodsInfo();
                ProtoBuf.ProtoReader.NoteObject(goods, reader);
            }
            return goods;
        }

        /// <summary>
        /// Writes the two buff fields; a buff whose BuffId and BuffRound are both zero produces
        /// only its extension data, possibly nothing.
        /// </summary>
        private static void Write(structBuff buff, ProtoBuf.ProtoWriter writer) {
            // Only the exact record type is expected; a subclass instance is reported through
            // ThrowUnexpectedSubtype before any field is written.
            if (buff.GetType() != typeof(structBuff)) {
                ThrowUnexpectedSubtype(typeof(structBuff), buff.GetType());
            }
            if (buff.BuffId != 0) {
                // The header byte is the field number shifted left by three with the wire type in
                // the low bits: field 1 as a varint gives 8, and field 2 gives 16; a BuffId of 5
                // then follows as the single byte 5.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(buff.BuffId, writer);
            }
            if (buff.BuffRound != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(buff.BuffRound, writer);
            }
            // Written last so unknown fields picked up by Read follow the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(buff, writer);
        }

        /// <summary>
        /// Mirrors the buff Write: field 1 goes to BuffId, field 2 to BuffRound, anything else to
        /// extension data; zero values never appear on the wire, so absent fields keep the new
        /// object's values.
        /// </summary>
        private static structBuff Read(structBuff buff, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (buff == null) {
                    buff = new structBuff();
                    ProtoBuf.ProtoReader.NoteObject(buff, reader);
                }
                switch (field) {
                    case 1: buff.BuffId = reader.ReadInt32(); break;
                    case 2: buff.BuffRound = reader.ReadInt32(); break;
                    default:
                        reader.AppendExtensionData(buff);
                        break;
                }
            }
            if (buff == null) {
                buff = new structBuff();
                ProtoBuf.ProtoReader.NoteObject(buff, reader);
            }
            return buff;
        }

        /// <summary>
        /// Some fields here are omitted when equal to a value other than zero, so a round trip only
        /// gives back what was written if the reader starts from a record that already holds those
        /// values.
        /// </summary>
        private static void Write(StructChaMiningInfo mining, ProtoBuf.ProtoWriter writer) {
            if (mining.GetType() != typeof(StructChaMiningInfo)) {
                ThrowUnexpectedSubtype(typeof(StructChaMiningInfo), mining.GetType());
            }
            // MineLevel and MinersMax are skipped at 1, not 0; a MineLevel of 0 is therefore
            // written explicitly, while 1 is not.
            if (mining.MineLevel != 1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.MineLevel, writer);
            }
            if (mining.MineExp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.MineExp, writer);
            }
            if (mining.Miners != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.Miners, writer);
            }
            if (mining.MinersMax != 1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.MinersMax, writer);
            }
            if (mining.MinersUse != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.MinersUse, writer);
            }
            // Each entry goes out as its own field 6 record; a null list and an empty list both
            // write nothing.
            System.Collections.Generic.List<StructMining> mines = mining.MineInfo;
            if (mines != null) {
                foreach (StructMining mine in mines) {
                    // Wire type String marks a length-prefixed payload; the header byte for field
                    // 6 is 6 times 8 plus 2, which is 50.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    // The token returned here must be handed to EndSubItem after the nested Write,
                    // which lets the writer fill in the length of the entry.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mine, writer);
                    Write(mine, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Skipped when it equals 2, so a value of 0 is written and 2 is not.
            if (mining.MinersClearCDTimes != 2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mining.MinersClearCDTimes, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(mining, writer);
        }

        /// <summary>
        /// Reads the mining record; fields 1 to 5 and 7 are Int32 values, and field 6 is a repeated
        /// nested record.
        /// </summary>
        private static StructChaMiningInfo Read(StructChaMiningInfo mining, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (mining == null) {
                    mining = new StructChaMiningInfo();
                    ProtoBuf.ProtoReader.NoteObject(mining, reader);
                }
                switch (field) {
                    case 1: mining.MineLevel = reader.ReadInt32(); break;
                    case 2: mining.MineExp = reader.ReadInt32(); break;
                    case 3: mining.Miners = reader.ReadInt32(); break;
                    case 4: mining.MinersMax = reader.ReadInt32(); break;
                    case 5: mining.MinersUse = reader.ReadInt32(); break;
                    case 6:
                        // A fresh list is created when the record has none, and each decoded entry
                        // is added to that list.
                        System.Collections.Generic.List<StructMining> mines = mining.MineInfo;
                        if (mines == null) {
                            mines = new System.Collections.Generic.List<StructMining>();
                        }
                        // Remembers the field number so the loop below keeps consuming entries
                        // only while the next header repeats it.
                        int listField = reader.FieldNumber;
                        do {
                            // Each entry is bracketed by StartSubItem and EndSubItem, so the
                            // nested Read sees only that entry's bytes and its own header loop
                            // stops at the entry's end.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a new entry for every
                            // element instead of reusing one.
                            StructMining mine = Read((StructMining)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            mines.Add(mine);
                        } while (reader.TryReadFieldHeader(listField));
                        break;
                    case 7: mining.MinersClearCDTimes = reader.ReadInt32(); break;
                    default:
                        reader.AppendExtensionData(mining);
                        break;
                }
            }
            // An empty message still produces a registered record.
            if (mining == null) {
                mining = new StructChaMiningInfo();
                ProtoBuf.ProtoReader.NoteObject(mining, reader);
            }
            return mining;
        }

        /// <summary>
        /// Writes up to 35 character fields in number order; integers are skipped at 0 and strings
        /// when null or empty, so a blank character adds only its extension data.
        /// </summary>
        private static void Write(StructCharacterBase character, ProtoBuf.ProtoWriter writer) {
            if (character.GetType() != typeof(StructCharacterBase)) {
                ThrowUnexpectedSubtype(typeof(StructCharacterBase), character.GetType());
            }
            if (character.CharacterId != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.CharacterId, writer);
            }
            // Null and empty names are both omitted, so a reader cannot tell them apart.
            if (!string.IsNullOrEmpty(character.NickName)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(character.NickName, writer);
            }
            if (character.Profession != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Profession, writer);
            }
            if (character.Sex != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Sex, writer);
            }
            if (character.Figure != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Figure, writer);
            }
            if (character.Level != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Level, writer);
            }
            if (character.SceneId != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.SceneId, writer);
            }
            if (character.GameLevel != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.GameLevel, writer);
            }
            if (character.GameMaxLevel != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.GameMaxLevel, writer);
            }
            if (character.Exp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Exp, writer);
            }
            if (character.MaxExp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.MaxExp, writer);
            }
            if (character.Coin != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.Coin, writer);
            }
            if (character.YuanBao != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.YuanBao, writer);
            }
            if (character.FightPower != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.FightPower, writer);
            }
            if (character.VipLevel != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.VipLevel, writer);
            }
            // From field 16 on, a header needs two varint bytes because 16 times 8 is 128, which
            // does not fit in seven bits.
            if (character.FastFightTimes != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.FastFightTimes, writer);
            }
            if (character.FightBossTimes != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.FightBossTimes, writer);
            }
            if (character.AthleticPoint != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.AthleticPoint, writer);
            }
            if (!string.IsNullOrEmpty(character.GuildName)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(character.GuildName, writer);
            }
            // CreateTime and ServerOpenTime are sent as text exactly as stored, with no parsing
            // here.
            if (!string.IsNullOrEmpty(character.CreateTime)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(character.CreateTime, writer);
            }
            if (character.WingSkin != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.WingSkin, writer);
            }
            if (character.BuyCoinTimes != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.BuyCoinTimes, writer);
            }
            if (character.HelpId != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.HelpId, writer);
            }
            if (character.PetSoul != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.PetSoul, writer);
            }
            if (character.PetFreeRxtractTime != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.PetFreeRxtractTime, writer);
            }
            if (character.PetExtractTimes != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.PetExtractTimes, writer);
            }
            if (character.CyLevel != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.CyLevel, writer);
            }
            // ServerTime goes out as a varint like the other Int32 fields; a negative Int32 would
            // take ten bytes on the wire.
            if (character.ServerTime != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.ServerTime, writer);
            }
            if (character.VipExp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.VipExp, writer);
            }
            if (character.VipMaxExp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.VipMaxExp, writer);
            }
            if (character.ContinuousLogin != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.ContinuousLogin, writer);
            }
            if (character.ContinuousLoginReward != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.ContinuousLoginReward, writer);
            }
            if (character.TeamFightPower != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.TeamFightPower, writer);
            }
            if (character.FiveStarCommentFlg != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(character.FiveStarCommentFlg, writer);
            }
            if (!string.IsNullOrEmpty(character.ServerOpenTime)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(character.ServerOpenTime, writer);
            }
            // Appended after field 35, so extension data sits at the end of the character message.
            ProtoBuf.ProtoWriter.AppendExtensionData(character, writer);
        }
    }
}
