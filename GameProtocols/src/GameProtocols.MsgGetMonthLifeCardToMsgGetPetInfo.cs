/*
 * Protobuf-net serialization routines for several request and result messages, kept as static Read
 * and Write overloads on the partial GameProtocols type model. Each Write checks the exact runtime
 * type, then emits every set field with its field number and wire type, skipping zero ints and
 * null or empty strings, and ends by re-emitting any extension data the object carries. Each Read
 * loops over field headers until the reader reports the end, creates the target lazily on the
 * first field or after the loop, and stores unknown field numbers as extension data. Nested
 * messages are framed by StartSubItem and EndSubItem around a recursive call to the matching
 * overload, and repeated integers go through ReadInt32List so both packed and unpacked encodings
 * are accepted.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data {

    public sealed partial class GameProtocols : TypeModel {

        /// <summary>
        /// Field 1 is CharacterId and field 2 is GetCardType, both varint int32; in the result
        /// message below, GetCardType moves to field 3, so the two numberings must not be mixed up.
        /// </summary>
        private static MsgGetMonthLifeCardData Read(MsgGetMonthLifeCardData value, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 when the message or current sub-item is used up, which
            // ends the loop; a field number that repeats just overwrites the earlier value, so the
            // last occurrence wins.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // A caller-supplied instance is updated in place; a new one is created only when
                // the first header arrives, and NoteObject registers it with the reader's object
                // tracking straight away.
                if (value == null) {
                    value = new MsgGetMonthLifeCardData();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field) {
                    case 1:
                        value.CharacterId = reader.ReadInt32();
                        break;
                    case 2:
                        value.GetCardType = reader.ReadInt32();
                        break;
                    // Unknown field numbers are kept on the object as extension data rather than
                    // dropped, so a later write of the same object can append them again.
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // An empty payload yields no headers, so the object is created here instead; this
            // guarantees a non-null return, e.g. zero input bytes give a fresh object with no
            // field assigned.
            if (value == null) {
                value = new MsgGetMonthLifeCardData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        private static void Write(MsgGetMonthLifeCardResult value, ProtoWriter writer) {
            // Only the exact type is handled; an instance of a derived type is rejected through
            // ThrowUnexpectedSubtype before anything is written.
            if (value.GetType() != typeof(MsgGetMonthLifeCardResult)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetMonthLifeCardResult), value.GetType());
            }
            string result = value.Result;
            // Null and empty strings are both skipped, so they look the same on the wire: a reader
            // sees no field 1 and leaves Result untouched.
            if (!string.IsNullOrEmpty(result)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultInfo = value.ResultInfo;
            if (!string.IsNullOrEmpty(resultInfo)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultInfo, writer);
            }
            int cardType = value.GetCardType;
            // Zero is the protobuf default and is not written, e.g. GetCardType 0 adds no bytes
            // for field 3, while 2 adds a field-3 varint header followed by the value 2.
            if (cardType != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cardType, writer);
            }
            // Extension data kept by an earlier Read is appended after the known fields; protobuf
            // readers accept fields in any order, so placing it last is harmless.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgGetMonthLifeCardResult Read(MsgGetMonthLifeCardResult value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetMonthLifeCardResult();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                switch (field) {
                    case 1:
                        text = reader.ReadString();
                        // ReadString's result is checked for null before it is assigned, so a null
                        // never replaces a value already held.
                        if (text != null) value.Result = text;
                        break;
                    case 2:
                        text = reader.ReadString();
                        if (text != null) value.ResultInfo = text;
                        break;
                    case 3:
                        // Field 3 here is the same GetCardType that the request message carries as
                        // field 2.
                        value.GetCardType = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new MsgGetMonthLifeCardResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Serializes a message with a single varint field, CharacterId as field 1, omitted when it
        /// is 0.
        /// </summary>
        private static void Write(MsgGetMoZunRanking56Data value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetMoZunRanking56Data)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetMoZunRanking56Data), value.GetType());
            }
            int characterId = value.CharacterId;
            if (characterId != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(characterId, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgGetMoZunRanking56Data Read(MsgGetMoZunRanking56Data value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetMoZunRanking56Data();
                    ProtoReader.NoteObject(value, reader);
                }
                // With only one known field, an if/else takes the place of a switch; everything
                // else follows the same lazy-creation pattern.
                if (field == 1) {
                    value.CharacterId = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null) {
                value = new MsgGetMoZunRanking56Data();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Fields are 1 Result and 2 ResultMsg as strings, 3 SelfScore as varint, and 4 as a
        /// repeated nested ranking entry.
        /// </summary>
        private static void Write(MsgGetMoZunRanking56Result value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetMoZunRanking56Result)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetMoZunRanking56Result), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultMsg = value.ResultMsg;
            if (!string.IsNullOrEmpty(resultMsg)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultMsg, writer);
            }
            int selfScore = value.SelfScore;
            if (selfScore != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(selfScore, writer);
            }
            List<MsgGetMoZunRanking56Result.StructRankingInfo> rankings = value.Ranking56s;
            if (rankings != null) {
                // Each list entry becomes its own field-4 record: a length-delimited header, then
                // a sub-item whose length prefix EndSubItem fills in after the nested Write; a
                // list of three entries gives three field-4 records in list order, and a null or
                // empty list gives none.
                foreach (MsgGetMoZunRanking56Result.StructRankingInfo ranking in rankings) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(ranking, writer);
                    Write(ranking, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgGetMoZunRanking56Result Read(MsgGetMoZunRanking56Result value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetMoZunRanking56Result();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                switch (field) {
                    case 1:
                        text = reader.ReadString();
                        if (text != null) value.Result = text;
                        break;
                    case 2:
                        text = reader.ReadString();
                        if (text != null) value.ResultMsg = text;
                        break;
                    case 3:
                        value.SelfScore = reader.ReadInt32();
                        break;
                    case 4: {
                        List<MsgGetMoZunRanking56Result.StructRankingInfo> rankings = value.Ranking56s ?? new List<MsgGetMoZunRanking56Result.StructRankingInfo>();
                        // The field number is captured so that TryReadFieldHeader can recognise
                        // further field-4 records that follow directly and read them in this same
                        // loop.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each entry is read starting from null, so every record yields a
                            // separate object and consecutive entries never merge.
                            MsgGetMoZunRanking56Result.StructRankingInfo ranking = Read((MsgGetMoZunRanking56Result.StructRankingInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            rankings.Add(ranking);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new MsgGetMoZunRanking56Result();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// A ranking entry holds Ranking as field 1 and Score as field 2, both varints skipped at
        /// zero, plus Enemy as nested field 3, skipped when null.
        /// </summary>
        private static void Write(MsgGetMoZunRanking56Result.StructRankingInfo value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetMoZunRanking56Result.StructRankingInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetMoZunRanking56Result.StructRankingInfo), value.GetType());
            }
            int ranking = value.Ranking;
            if (ranking != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(ranking, writer);
            }
            int score = value.Score;
            if (score != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(score, writer);
            }
            StructRoleSimpleInfo enemy = value.Enemy;
            if (enemy != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The nested role info is framed as a length-delimited sub-item, so the reader can
                // stop at its end and return to the outer entry's fields.
                SubItemToken token = ProtoWriter.StartSubItem(enemy, writer);
                Write(enemy, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        private static MsgGetMoZunRanking56Result.StructRankingInfo Read(MsgGetMoZunRanking56Result.StructRankingInfo value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetMoZunRanking56Result.StructRankingInfo();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field) {
                    case 1:
                        value.Ranking = reader.ReadInt32();
                        break;
                    case 2:
                        value.Score = reader.ReadInt32();
                        break;
                    case 3: {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current Enemy is passed in, and the returned object is stored only
                        // when it is non-null, so a field-3 record never clears an Enemy already
                        // set.
                        StructRoleSimpleInfo enemy = Read(value.Enemy, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (enemy != null) value.Enemy = enemy;
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new MsgGetMoZunRanking56Result.StructRankingInfo();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Serializes the pay-record request, whose only known field is CharacterId as varint field
        /// 1, left out when it is 0.
        /// </summary>
        private static void Write(MsgGetPayRecorderData value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetPayRecorderData)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetPayRecorderData), value.GetType());
            }
            int characterId = value.CharacterId;
            if (characterId != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(characterId, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the pay-record request with the same lazy-creation pattern; anything other than
        /// field 1 is stored as extension data.
        /// </summary>
        private static MsgGetPayRecorderData Read(MsgGetPayRecorderData value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetPayRecorderData();
                    ProtoReader.NoteObject(value, reader);
                }
                if (field == 1) {
                    value.CharacterId = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null) {
                value = new MsgGetPayRecorderData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Fields are 1 Result and 2 ResultInfo as strings, 3 a repeated int32, and 4 through 9
        /// single int32 values written through WriteInt32Field.
        /// </summary>
        private static void Write(MsgGetPayRecorderResult value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetPayRecorderResult)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetPayRecorderResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            string resultInfo = value.ResultInfo;
            if (!string.IsNullOrEmpty(resultInfo)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(resultInfo, writer);
            }
            List<int> payTypeIds = value.PayTypeIdRecordes;
            if (payTypeIds != null) {
                // The list is written unpacked, one header per value, so [3, 7] becomes two
                // separate field-3 varints; ReadInt32List accepts this form as well as the packed
                // one.
                foreach (int payTypeId in payTypeIds) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(payTypeId, writer);
                }
            }
            // These calls follow field-number order, and each one applies the same rule of leaving
            // out zero values.
            WriteInt32Field(4, value.PayMonthCardDays, writer);
            WriteInt32Field(5, value.PayMonthCardGetFlg, writer);
            WriteInt32Field(6, value.PayMonthCardGetGold, writer);
            WriteInt32Field(7, value.PayLifeCardFlg, writer);
            WriteInt32Field(8, value.PayLifeCatdGetFlg, writer);
            WriteInt32Field(9, value.PayLifeCatdGetGold, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Writes one varint int32 field unless the value is zero; e.g. (4, 30) writes header 4
        /// with the Variant wire type and then 30, while (4, 0) writes nothing.
        /// </summary>
        private static void WriteInt32Field(int fieldNumber, int number, ProtoWriter writer) {
            if (number != 0) {
                ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
                ProtoWriter.WriteInt32(number, writer);
            }
        }

        /// <summary>
        /// Appends a repeated int32 field to target without clearing it first, and must be called
        /// right after that field's header has been read, because reader.WireType at that point
        /// tells which encoding arrived.
        /// </summary>
        private static void ReadInt32List(List<int> target, ProtoReader reader) {
            // A length-delimited wire type means packed encoding: one sub-item holds back-to-back
            // varints, read until HasSubValue finds the sub-item used up, e.g. packed [3, 7] is
            // one header, a length of 2, then one byte each for 3 and 7.
            if (reader.WireType == WireType.String) {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                    target.Add(reader.ReadInt32());
                }
                ProtoReader.EndSubItem(token, reader);
            } else {
                // Unpacked values each carry their own header; the first value's header is already
                // consumed, and later ones are taken only while they repeat this field number.
                int fieldNumber = reader.FieldNumber;
                do {
                    target.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
        }

        /// <summary>
        /// Reads the pay-record result; field 3 can arrive in several runs, packed or unpacked, and
        /// each run is handed to ReadInt32List.
        /// </summary>
        private static MsgGetPayRecorderResult Read(MsgGetPayRecorderResult value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetPayRecorderResult();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                switch (field) {
                    case 1:
                        text = reader.ReadString();
                        if (text != null) value.Result = text;
                        break;
                    case 2:
                        text = reader.ReadString();
                        if (text != null) value.ResultInfo = text;
                        break;
                    case 3:
                        ReadInt32List(value.PayTypeIdRecordes ?? new List<int>(), reader);
                        break;
                    case 4:
                        // Fields 4 to 9 are plain varints; a field missing from the payload leaves
                        // its property as the new object has it.
                        value.PayMonthCardDays = reader.ReadInt32();
                        break;
                    case 5:
                        value.PayMonthCardGetFlg = reader.ReadInt32();
                        break;
                    case 6:
                        value.PayMonthCardGetGold = reader.ReadInt32();
                        break;
                    case 7:
                        value.PayLifeCardFlg = reader.ReadInt32();
                        break;
                    case 8:
                        value.PayLifeCatdGetFlg = reader.ReadInt32();
                        break;
                    case 9:
                        value.PayLifeCatdGetGold = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new MsgGetPayRecorderResult();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Fields are 1 CharacterId as varint, 2 PetId as a repeated int32 written unpacked, and 3
        /// echo as a string, each left out when zero, null or empty.
        /// </summary>
        private static void Write(MsgGetPetInfoData value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetPetInfoData)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetPetInfoData), value.GetType());
            }
            int characterId = value.CharacterId;
            if (characterId != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(characterId, writer);
            }
            List<int> petIds = value.PetId;
            if (petIds != null) {
                // One header per pet id, so a list of n ids adds n field-2 records.
                foreach (int petId in petIds) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(petId, writer);
                }
            }
            string echo = value.echo;
            if (!string.IsNullOrEmpty(echo)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(echo, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the pet-info request, taking field 2 through ReadInt32List so that packed and
        /// unpacked id lists are both accepted.
        /// </summary>
        private static MsgGetPetInfoData Read(MsgGetPetInfoData value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (value == null) {
                    value = new MsgGetPetInfoData();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field) {
                    case 1:
                        value.CharacterId = reader.ReadInt32();
                        break;
                    case 2:
                        ReadInt32List(value.PetId ?? new List<int>(), reader);
                        break;
                    case 3: {
                        // The echo string is assigned only when ReadString returns non-null, so an
                        // existing value is never replaced by null.
                        string echo = reader.ReadString();
                        if (echo != null) value.echo = echo;
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) {
                value = new MsgGetPetInfoData();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Fields are 1 Result as a string, 2 a repeated nested pet-info entry, and 3 echo as a
        /// string; the nested entries are written by the overload for
        /// MsgGetPetInfoResult.MsgGetPetInfo.
        /// </summary>
        private static void Write(MsgGetPetInfoResult value, ProtoWriter writer) {
            if (value.GetType() != typeof(MsgGetPetInfoResult)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetPetInfoResult), value.GetType());
            }
            string result = value.Result;
            if (!string.IsNullOrEmpty(result)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            List<MsgGetPetInfoResult.MsgGetPetInfo> petInfos = value.petInfos;
            if (petInfos != null) {
                // Each entry is its own length-delimited field-2 record framed by a sub-item
                // token, so two entries give two field-2 records in list order.
                foreach (MsgGetPetInfoResult.MsgGetPetInfo petInfo in petInfos) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(petInfo, writer);
                    Write(petInfo, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Result and echo follow the same omission rule as the other strings, so a null or
            // empty value writes no field-3 record.
            string echo = value.echo;
            if (!string.IsNullOrEmpty(echo)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(echo, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
