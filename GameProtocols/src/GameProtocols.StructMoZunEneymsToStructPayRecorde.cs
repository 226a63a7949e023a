/*
 * Encodes and decodes a set of protobuf messages through protobuf-net's low-level ProtoWriter and
 * ProtoReader, with static Write and Read overloads chosen by the declared type of the instance
 * argument. A Write emits known fields in ascending field-number order. It skips int members equal
 * to 0, gives every list element its own header, and nests sub-messages as length-prefixed items.
 * It then replays any unknown fields kept from an earlier read. A Read loops over field headers
 * until the reader reports none left, creates its instance lazily, routes known field numbers to
 * members and stores the rest as extension data. Nested enemy and pay entries are handled by
 * calling the matching overload between StartSubItem and EndSubItem, so outer and inner methods
 * share one reader or writer and its position.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.service.data {
    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Rebuilds a StructMoZunActivityInfo from the current message or sub-item: field 1 goes to
        /// Periods and field 2 to OpenFlg, both read as varint int32s, and any other field number
        /// is kept as extension data. The instance argument may be null. A new object is then made
        /// at the first field seen, or after the loop if none was seen, so the result is never
        /// null.
        /// </summary>
        private static global::game.service.data.StructMoZunActivityInfo Read(global::game.service.data.StructMoZunActivityInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Fields may come in any order, and a scalar field number seen
            // twice just assigns the member again, so the last value wins.
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        // NoteObject tells the reader about the object right after construction
                        // and before any member is set. Every case in these Read methods repeats
                        // this create-then-note pair, so the object is noted exactly once,
                        // whichever field happens to arrive first.
                        if(instance == null) { instance = new global::game.service.data.StructMoZunActivityInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.Periods = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunActivityInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.OpenFlg = source.ReadInt32();
                        break;
                    }
                // Any field number this method has no case for is read into the instance's
                // extension store rather than thrown away, so the matching Write can emit it again
                // later.
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructMoZunActivityInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // Reached when the input held no fields at all, for example a sub-item of length 0.
            // The caller still gets a fresh, noted instance rather than null.
            if(instance == null)
            {
                instance = new global::game.service.data.StructMoZunActivityInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes StructMoZunEneyms as repeated field 1, one length-delimited StructEnemy
        /// sub-message per entry of Enemys, followed by stored extension fields. A null list and an
        /// empty list both produce no field-1 bytes, so a reader cannot tell the two apart.
        /// </summary>
        private static void Write(global::game.service.data.StructMoZunEneyms instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class throws via
            // ThrowUnexpectedSubtype instead of being written without the members this method
            // doesn't know. Calling GetType means a null instance throws here too.
            if((object)instance.GetType() != typeof(global::game.service.data.StructMoZunEneyms)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMoZunEneyms), instance.GetType());
            {
                global::System.Collections.Generic.List<global::game.service.data.StructMoZunEneyms.StructEnemy> tmp = instance.Enemys;
                if(tmp != null) {
                    // Uses List<T>'s struct enumerator. The finally block disposes it even if a
                    // nested Write throws, and changing the list while the loop runs makes
                    // MoveNext throw.
                    global::System.Collections.Generic.List<global::game.service.data.StructMoZunEneyms.StructEnemy>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        // Header for field 1 with wire type String, meaning length-delimited; its tag byte is (1
        // << 3) | 2 = 0x0A.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region and EndSubItem closes it with
                    // the token StartSubItem returned. The nested Write must sit between the two
                    // so the enemy's bytes are counted in that prefix.
                    SubItemToken token = ProtoWriter.StartSubItem(en.Current, dest);
                    Write(en.Current, dest);
                    ProtoWriter.EndSubItem(token, dest);
        }} finally { en.Dispose(); }
}
            }
            // Unknown fields captured by Read are appended after all known fields. A message that
            // is read and written back keeps them, but they move to the end.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a StructMoZunEneyms: every field-1 sub-message becomes a StructEnemy appended to
        /// Enemys, and other field numbers go to extension data.
        /// </summary>
        private static global::game.service.data.StructMoZunEneyms Read(global::game.service.data.StructMoZunEneyms instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunEneyms(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // The list is taken from the instance as it stands, so when it already
                            // exists, parsed enemies are added after its current entries rather
                            // than replacing them.
                            global::System.Collections.Generic.List<global::game.service.data.StructMoZunEneyms.StructEnemy> list = instance.Enemys;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<global::game.service.data.StructMoZunEneyms.StructEnemy>(); }
                            // Remembers the current field number so the do/while can use
                            // TryReadFieldHeader to consume a run of back-to-back field-1 headers.
                            // When the next header has another number, TryReadFieldHeader leaves
                            // it for the outer loop's ReadFieldHeader.
                            int lastFieldNumber = source.FieldNumber;
                            do {
                                // Each enemy is its own length-delimited sub-item. StartSubItem
                                // limits the reader to that length, so the nested Read's header
                                // loop sees 0 at the element's end instead of running into the
                                // next outer field.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing null makes the nested Read build a new StructEnemy for
                                // each element. An element with no fields still yields an object,
                                // so the list gains exactly one entry per sub-item.
                                global::game.service.data.StructMoZunEneyms.StructEnemy item = Read((global::game.service.data.StructMoZunEneyms.StructEnemy)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while(source.TryReadFieldHeader(lastFieldNumber));
                        }
                        break;
                    }
                // Unknown fields of the outer message land here, even when they sit between runs
                // of field 1.
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructMoZunEneyms(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // Covers an empty message, or one whose only content was never reached because the
            // first header read returned 0.
            if(instance == null)
            {
                instance = new global::game.service.data.StructMoZunEneyms();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a StructEnemy with MoZunStars as field 1 and EnemyId as field 2, both varint
        /// int32, then extension data. For example, MoZunStars 3 and EnemyId 1001 encode as bytes
        /// 08 03 10 E9 07, where 1001 splits into the 7-bit groups 0x69 (with continuation bit,
        /// 0xE9) and 0x07.
        /// </summary>
        private static void Write(global::game.service.data.StructMoZunEneyms.StructEnemy instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type rule as the outer Write; a derived enemy type throws rather than
            // being written in part.
            if((object)instance.GetType() != typeof(global::game.service.data.StructMoZunEneyms.StructEnemy)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMoZunEneyms.StructEnemy), instance.GetType());
            {
                int tmp = instance.MoZunStars;
                // A member equal to 0 is not written at all, so on read that member keeps whatever
                // value the freshly made object has. Negative values are still written; as varint
                // int32 each takes ten bytes.
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.EnemyId;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            // Extension data collected when this enemy was read is re-emitted inside the enemy's
            // own sub-item, after fields 1 and 2.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads one enemy body: field 1 into MoZunStars, field 2 into EnemyId, and anything else
        /// into extension data. Called with null from the list reader above, it always returns a
        /// new object.
        /// </summary>
        private static global::game.service.data.StructMoZunEneyms.StructEnemy Read(global::game.service.data.StructMoZunEneyms.StructEnemy instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Inside a sub-item, this loop ends where StartSubItem set the limit, not at the end
            // of the whole stream.
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunEneyms.StructEnemy(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.MoZunStars = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunEneyms.StructEnemy(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.EnemyId = source.ReadInt32();
                        break;
                    }
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructMoZunEneyms.StructEnemy(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Keeps unknown enemy fields on this StructEnemy rather than on the
                        // enclosing StructMoZunEneyms.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // An empty enemy sub-item, with length 0, ends here and still produces a StructEnemy
            // for the list.
            if(instance == null)
            {
                instance = new global::game.service.data.StructMoZunEneyms.StructEnemy();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes StructMoZunInfo: the nine int members go out as varint fields 1 through 9 in
        /// declared order, each skipped when 0. ScoreRewardGetList follows as repeated field 10,
        /// then extension data. An object whose members are all 0 and whose list is null or empty
        /// writes nothing besides its extension data.
        /// </summary>
        private static void Write(global::game.service.data.StructMoZunInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::game.service.data.StructMoZunInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMoZunInfo), instance.GetType());
            {
                int tmp = instance.ReEnergy;
                // Zero is omitted, so readers must treat a missing field 1 as "not sent" and leave
                // the member untouched; the same holds for fields 2 through 9 below.
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.ReEnergyRecoveryTime;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // Bossgrouptableid is written as field 3 only when it is non-zero.
                int tmp = instance.Bossgrouptableid;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.ReHp;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.Score;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.BossNextReFreshTime;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.OneKeyFiveStarsTimes;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.EnergyBuyTimes;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.MoZunPeriods;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // The list is written unpacked: every element gets its own field-10 header with
                // tag byte (10 << 3) | 0 = 0x50, so [3, 300] becomes 50 03 50 AC 02. Unlike the
                // scalar members, zero elements are written, so list length and order survive a
                // round trip.
                global::System.Collections.Generic.List<int> tmp = instance.ScoreRewardGetList;
                if(tmp != null) {
                    global::System.Collections.Generic.List<int>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(en.Current, dest);
        }} finally { en.Dispose(); }
}
            }
            // Extension fields come after field 10, so any unknown field numbers that were read in
            // are written at the end.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads StructMoZunInfo: fields 1 to 9 set the matching int member and field 10 adds to
        /// ScoreRewardGetList. Other field numbers go to extension data, and the result is never
        /// null.
        /// </summary>
        private static global::game.service.data.StructMoZunInfo Read(global::game.service.data.StructMoZunInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Each pass reads one header and dispatches on its number. The list case can consume
            // several headers at once before returning here.
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ReEnergy = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ReEnergyRecoveryTime = source.ReadInt32();
                        break;
                    }
                case 3: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.Bossgrouptableid = source.ReadInt32();
                        break;
                    }
                case 4: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ReHp = source.ReadInt32();
                        break;
                    }
                case 5: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.Score = source.ReadInt32();
                        break;
                    }
                case 6: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.BossNextReFreshTime = source.ReadInt32();
                        break;
                    }
                case 7: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.OneKeyFiveStarsTimes = source.ReadInt32();
                        break;
                    }
                case 8: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.EnergyBuyTimes = source.ReadInt32();
                        break;
                    }
                case 9: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.MoZunPeriods = source.ReadInt32();
                        break;
                    }
                // Field 10 appends to ScoreRewardGetList, so a value split into several runs, or
                // sent in both encodings, comes out as one list in arrival order.
                case 10: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<int> list = instance.ScoreRewardGetList;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<int>(); }
                            // Field 10 may arrive packed or unpacked. Packed is one
                            // length-delimited block of varints with wire type String: [3, 300]
                            // packed is 52 03 03 AC 02, with tag (10 << 3) | 2 = 0x52 and a body
                            // length of 3. The Write above produces the unpacked form, which the
                            // else branch handles.
                            if(source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // block, so the loop stops exactly at its end. EndSubItem then
                                // brings back the outer message's limit, and an empty block adds
                                // nothing.
                                while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Unpacked form: the header just read already belongs to the first
                                // element, so the do/while reads a value before it checks for
                                // another field-10 header. It stops at the first header with a
                                // different number.
                                int lastFieldNumber = source.FieldNumber;
                                do {
                                    list.Add(source.ReadInt32());
                                } while(source.TryReadFieldHeader(lastFieldNumber));
                            }
                        }
                        break;
                    }
                // Unknown fields of StructMoZunInfo are stored here and replayed by its Write
                // after field 10.
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructMoZunInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // An empty StructMoZunInfo message still yields a new, noted instance.
            if(instance == null)
            {
                instance = new global::game.service.data.StructMoZunInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes StructMoZunScoreRewardRecorde, whose only member is ScoreRewardGetList, as
        /// unpacked repeated varint field 1 with tag byte 0x08 per element, followed by extension
        /// data. A null or empty list writes no field-1 bytes.
        /// </summary>
        private static void Write(global::game.service.data.StructMoZunScoreRewardRecorde instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::game.service.data.StructMoZunScoreRewardRecorde)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMoZunScoreRewardRecorde), instance.GetType());
            {
                global::System.Collections.Generic.List<int> tmp = instance.ScoreRewardGetList;
                if(tmp != null) {
                    global::System.Collections.Generic.List<int>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        // One header per element, so [0, 5] becomes 08 00 08 05. The 0 element is kept even though
        // zero scalars elsewhere are skipped.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(en.Current, dest);
        }} finally { en.Dispose(); }
}
            }
            // Any unknown fields read earlier for this record are emitted after its list.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads StructMoZunScoreRewardRecorde: field 1 is added to ScoreRewardGetList in either
        /// packed or unpacked form, and every other field number goes to extension data.
        /// </summary>
        private static global::game.service.data.StructMoZunScoreRewardRecorde Read(global::game.service.data.StructMoZunScoreRewardRecorde instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructMoZunScoreRewardRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<int> list = instance.ScoreRewardGetList;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<int>(); }
                            // Packed field 1 carries tag byte (1 << 3) | 2 = 0x0A followed by a
                            // length and the concatenated varints. Any other wire type is read as
                            // one varint per header.
                            if(source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Consumes consecutive field-1 headers. A non-matching header
                                // stays pending, so the outer switch still sees it.
                                int lastFieldNumber = source.FieldNumber;
                                do {
                                    list.Add(source.ReadInt32());
                                } while(source.TryReadFieldHeader(lastFieldNumber));
                            }
                        }
                        break;
                    }
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructMoZunScoreRewardRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            if(instance == null)
            {
                instance = new global::game.service.data.StructMoZunScoreRewardRecorde();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes StructPayOnceTime with PayMoney, PayType and PayTime as varint fields 1, 2 and 3,
        /// each omitted when 0, then extension data. An entry whose members are all 0 and that has
        /// no extensions has an empty body, which appears as a length-0 sub-item when nested by the
        /// StructPayRecorde writer.
        /// </summary>
        private static void Write(global::game.service.data.StructPayOnceTime instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::game.service.data.StructPayOnceTime)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructPayOnceTime), instance.GetType());
            {
                int tmp = instance.PayMoney;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayType;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // PayTime is written as field 3 with tag byte 0x18 only when it is non-zero.
                int tmp = instance.PayTime;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            // Unknown fields of a single pay entry are written inside that entry's own sub-item.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads one StructPayOnceTime body into PayMoney, PayType and PayTime by field number,
        /// keeping other fields as extension data. Called with null from the pay-record list
        /// reader, it returns a new entry each time.
        /// </summary>
        private static global::game.service.data.StructPayOnceTime Read(global::game.service.data.StructPayOnceTime instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Within a nested entry, this loop ends at the sub-item limit set by the caller's
            // StartSubItem.
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructPayOnceTime(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMoney = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if(instance == null) { instance = new global::game.service.data.StructPayOnceTime(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayType = source.ReadInt32();
                        break;
                    }
                case 3: {
                        if(instance == null) { instance = new global::game.service.data.StructPayOnceTime(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayTime = source.ReadInt32();
                        break;
                    }
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructPayOnceTime(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // An empty entry, such as a length-0 sub-item, still gives back a non-null
            // StructPayOnceTime.
            if(instance == null)
            {
                instance = new global::game.service.data.StructPayOnceTime();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes StructPayRecorde in field-number order. PayTypeIdRecordes goes out as unpacked
        /// repeated field 1 and PayRecordes as repeated sub-messages in field 2. Ten int members
        /// follow as varint fields 3 through 12, each skipped when 0. PayTypeCDKRecordes is
        /// unpacked repeated field 13, and extension data comes last.
        /// </summary>
        private static void Write(global::game.service.data.StructPayRecorde instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::game.service.data.StructPayRecorde)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructPayRecorde), instance.GetType());
            {
                // Every id gets its own field-1 header with tag byte 0x08, and zero ids are
                // written too. A null list writes nothing.
                global::System.Collections.Generic.List<int> tmp = instance.PayTypeIdRecordes;
                if(tmp != null) {
                    global::System.Collections.Generic.List<int>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(en.Current, dest);
        }} finally { en.Dispose(); }
}
            }
            {
                // Every entry becomes one length-delimited field-2 sub-message written by the
                // StructPayOnceTime overload, so order and count are preserved.
                global::System.Collections.Generic.List<global::game.service.data.StructPayOnceTime> tmp = instance.PayRecordes;
                if(tmp != null) {
                    global::System.Collections.Generic.List<global::game.service.data.StructPayOnceTime>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        // Tag byte (2 << 3) | 2 = 0x12. An entry with PayMoney 6 and other members 0 encodes as 12
        // 02 08 06.
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // The token ties this EndSubItem to its StartSubItem; the nested Write must
                    // come between them so the length prefix covers it.
                    SubItemToken token = ProtoWriter.StartSubItem(en.Current, dest);
                    Write(en.Current, dest);
                    ProtoWriter.EndSubItem(token, dest);
        }} finally { en.Dispose(); }
}
            }
            {
                // The scalar members from field 3 onward are each written only when non-zero, so
                // an unpaid record with empty lists produces only its extension data.
                int tmp = instance.PayMoneyTotal;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayMoneyLastTime;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayMoneyTimes;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PaySuccessionDay;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayMonthCardDays;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayMonthCardGetFlg;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayMonthCardGetGold;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayLifeCardFlg;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // PayLifeCatdGetFlg is field 11, with tag byte 0x58 when non-zero.
                int tmp = instance.PayLifeCatdGetFlg;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.PayLifeCatdGetGold;
                if(tmp != default(int))
                {
                    ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // Same unpacked layout as field 1, under field 13.
                global::System.Collections.Generic.List<int> tmp = instance.PayTypeCDKRecordes;
                if(tmp != null) {
                    global::System.Collections.Generic.List<int>.Enumerator en = tmp.GetEnumerator();
        try { while(en.MoveNext()) {
        // Field 13 varint tag byte is (13 << 3) | 0 = 0x68, so a list [2, 7] becomes 68 02 68 07.
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(en.Current, dest);
        }} finally { en.Dispose(); }
}
            }
            // Extension fields are emitted after field 13, so unknown numbers lower than 13 still
            // come out after all known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads StructPayRecorde. Fields 1 and 13 add ints to their lists in packed or unpacked
        /// form, and field 2 adds one StructPayOnceTime per sub-message. Fields 3 to 12 set the
        /// matching int member, and anything else becomes extension data.
        /// </summary>
        private static global::game.service.data.StructPayRecorde Read(global::game.service.data.StructPayRecorde instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The two int-list cases and the sub-message case may consume several headers in one
            // visit; every other case consumes exactly one.
            while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
                // Field 1 ids are added to PayTypeIdRecordes after any ids the list already holds.
                case 1: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<int> list = instance.PayTypeIdRecordes;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<int>(); }
                            // A packed field 1 arrives with tag 0x0A and one length-prefixed
                            // block. The unpacked form that the Write above produces takes the
                            // else branch.
                            if(source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Reads the value for the current header, then keeps going while
                                // the next header is also field 1.
                                int lastFieldNumber = source.FieldNumber;
                                do {
                                    list.Add(source.ReadInt32());
                                } while(source.TryReadFieldHeader(lastFieldNumber));
                            }
                        }
                        break;
                    }
                // Field 2 sub-messages are added to PayRecordes in arrival order, each as a
                // separate new StructPayOnceTime.
                case 2: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<global::game.service.data.StructPayOnceTime> list = instance.PayRecordes;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<global::game.service.data.StructPayOnceTime>(); }
                            // Lets a run of consecutive field-2 headers be read in this one case.
                            // Any other field between two runs sends control back to the switch,
                            // and the next run then appends to the same list.
                            int lastFieldNumber = source.FieldNumber;
                            do {
                                // Bounds the reader to this entry's length so the nested Read
                                // stops at the entry's end.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Null makes the nested Read create a new entry, so entries are
                                // never merged into an existing object.
                                global::game.service.data.StructPayOnceTime item = Read((global::game.service.data.StructPayOnceTime)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while(source.TryReadFieldHeader(lastFieldNumber));
                        }
                        break;
                    }
                // Scalar fields 3 to 12 each overwrite one member; if the same number comes twice,
                // the later value stays.
                case 3: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMoneyTotal = source.ReadInt32();
                        break;
                    }
                case 4: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMoneyLastTime = source.ReadInt32();
                        break;
                    }
                case 5: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMoneyTimes = source.ReadInt32();
                        break;
                    }
                case 6: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PaySuccessionDay = source.ReadInt32();
                        break;
                    }
                case 7: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMonthCardDays = source.ReadInt32();
                        break;
                    }
                case 8: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMonthCardGetFlg = source.ReadInt32();
                        break;
                    }
                case 9: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayMonthCardGetGold = source.ReadInt32();
                        break;
                    }
                case 10: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayLifeCardFlg = source.ReadInt32();
                        break;
                    }
                case 11: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayLifeCatdGetFlg = source.ReadInt32();
                        break;
                    }
                case 12: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PayLifeCatdGetGold = source.ReadInt32();
                        break;
                    }
                // Field 13 is added to PayTypeCDKRecordes with the same packed-or-unpacked
                // handling as field 1.
                case 13: {
                        if(instance == null) { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<int> list = instance.PayTypeCDKRecordes;
                            if(list == null)
                            { list = new global::System.Collections.Generic.List<int>(); }
                            // Packed field 13 has tag byte (13 << 3) | 2 = 0x6A; its varints are
                            // read until HasSubValue reports the block's end.
                            if(source.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Unpacked: one value per field-13 header, continuing while
                                // consecutive headers repeat 13.
                                int lastFieldNumber = source.FieldNumber;
                                do {
                                    list.Add(source.ReadInt32());
                                } while(source.TryReadFieldHeader(lastFieldNumber));
                            }
                        }
                        break;
                    }
                // Unknown fields of the pay record are kept on this instance and written back by
                // its Write after field 13.
                default: {
                        if(instance == null)
                        { instance = new global::game.service.data.StructPayRecorde(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
            // A pay record with no fields still comes back as a new, noted instance rather than
            // null.
            if(instance == null)
            {
                instance = new global::game.service.data.StructPayRecorde();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns the caller's instance when one was passed in; otherwise it returns the
            // object created inside this method.
            return instance;
        }
    }
}
