/*
 * Converts several game data messages to and from protocol-buffer wire format through paired
 * static Write and Read overloads on the shared GameProtocols type model. Each Write checks the
 * exact runtime type and writes only non-zero int fields, in ascending field-number order. It
 * places nested messages inside length-delimited sub-items and ends by writing any stored unknown
 * fields. Each Read loops over field headers until the reader reports the end. It creates the
 * target lazily, registers it with the reader, and moves unknown field numbers into extension
 * data. Overloads are picked by the static type of the first argument, so a container's Read or
 * Write calls the one for its element type, and GetKeyImpl maps a type to its key in knownTypes.
 */
using System;
using ProtoBuf.Meta;
namespace game.service.data {
    public sealed partial class GameProtocols : TypeModel {
        /// <summary>
        /// Builds or fills a StructTeamFightData from the current message. When obj is null, an
        /// instance is made at the first field, or after the loop for an empty message, so the
        /// result is never null.
        /// </summary>
        private static global::game.service.data.StructTeamFightData Read(global::game.service.data.StructTeamFightData obj, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Any positive number selects a case, and numbers without a case
            // go to default.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        // The object is created only once a field arrives, and NoteObject
                        // registers the new instance with the reader before any of its fields are
                        // filled.
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData(), source);
                        // Elements are appended to the list taken from obj.FightDatas. A fresh
                        // local list is used when that property is null.
                        System.Collections.Generic.List<global::game.service.data.StructTeamFightData.TeamFightData> FightDatas = obj.FightDatas; if(object.ReferenceEquals(FightDatas, null)) { FightDatas = new System.Collections.Generic.List<global::game.service.data.StructTeamFightData.TeamFightData>(); }
                        // Remembers the field number, here 1, so the do-while below can keep
                        // consuming adjacent entries that carry the same number.
                        int fieldNumber = source.FieldNumber;
                        do {
                        	global::game.service.data.StructTeamFightData.TeamFightData tmp;
                        	// Each repeated entry is its own length-delimited sub-message.
                        	// StartSubItem limits the reader to that entry, so the nested Read
                        	// stops at its end, and EndSubItem returns to the outer message.
                        	ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        	// Casting null selects the TeamFightData overload by static type. It
                        	// also makes that overload build a new element for every entry instead
                        	// of reusing one.
                        	tmp = Read((global::game.service.data.StructTeamFightData.TeamFightData)null, source);
                        	ProtoBuf.ProtoReader.EndSubItem(token, source);
                        	FightDatas.Add(tmp);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        // Control returns to the header loop. If more field 1 entries appear
                        // later, not adjacent to these, this case runs again and appends them as
                        // well.
                        continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData(), source);
                        // Unknown field numbers are kept as extension data on obj instead of being
                        // skipped, so the matching Write can emit them again.
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // An empty message, with no fields at all, still yields a default instance instead of
            // null.
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData(), source);
            return obj;
        }
        /// <summary>
        /// Writes one TeamFightData. Fields equal to 0 are left out entirely, so a reader sees them
        /// as absent, and a new instance keeps its default of 0.
        /// </summary>
        private static void Write(global::game.service.data.StructTeamFightData.TeamFightData obj, ProtoBuf.ProtoWriter source) {
            // The runtime type must match exactly. An instance of a derived type throws here
            // instead of being written with only the base fields.
            if(((object)obj).GetType() != typeof(global::game.service.data.StructTeamFightData.TeamFightData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructTeamFightData.TeamFightData), ((object)obj).GetType());
           {
            int num = obj.TeamFightGuanQia;
            // Field 1 as a varint uses header byte (1 << 3) | 0 = 8, followed by the value. For
            // example, TeamFightGuanQia = 5 is written as the bytes 8, 5.
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.TeamFightTimes;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
            // Unknown fields captured by an earlier Read on this object are written after the
            // known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, source);
        }
        /// <summary>
        /// Reads one TeamFightData. When the list reader calls it with null, the instance is
        /// created at the first field it meets.
        /// </summary>
        private static global::game.service.data.StructTeamFightData.TeamFightData Read(global::game.service.data.StructTeamFightData.TeamFightData obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData.TeamFightData(), source);
                        int value = source.ReadInt32();
                        // If field 1 appears more than once, each occurrence overwrites the
                        // earlier one, so the last value wins.
                        obj.TeamFightGuanQia = value;
                        continue;
                    }
                    case 2: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData.TeamFightData(), source);
                        int value = source.ReadInt32();
                        obj.TeamFightTimes = value;
                        continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData.TeamFightData(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // A TeamFightData sub-message with zero length still produces an element, with both
            // counters at 0.
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTeamFightData.TeamFightData(), source);
            return obj;
        }
        /// <summary>
        /// Writes a StructTiggerBuff as four int fields numbered 1 to 4, in that order, each left
        /// out when zero.
        /// </summary>
        private static void Write(global::game.service.data.StructTiggerBuff obj, ProtoBuf.ProtoWriter source) {
            if(((object)obj).GetType() != typeof(global::game.service.data.StructTiggerBuff)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructTiggerBuff), ((object)obj).GetType());
           {
            int num = obj.BUFFId;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.EffectType;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.EffectSubType;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.EffectValue;
            // Field 4 uses header byte (4 << 3) | 0 = 32. A negative value such as EffectValue =
            // -1 is sign-extended to 64 bits, so its varint takes ten bytes.
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, source);
        }
        /// <summary>
        /// Mirrors the Write above, with each of fields 1 to 4 setting one property. Fields that
        /// are absent leave the property as obj already held it, or at 0 on a new instance.
        /// </summary>
        private static global::game.service.data.StructTiggerBuff Read(global::game.service.data.StructTiggerBuff obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
                        int value = source.ReadInt32();
                        obj.BUFFId = value;
                        continue;
                    }
                    case 2: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
                        int value = source.ReadInt32();
                        obj.EffectType = value;
                        continue;
                    }
                    case 3: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
                        int value = source.ReadInt32();
                        obj.EffectSubType = value;
                        continue;
                    }
                    case 4: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
                        int value = source.ReadInt32();
                        // EffectValue keeps its sign on the way back, because ReadInt32 undoes the
                        // 64-bit sign extension used when writing.
                        obj.EffectValue = value;
                        continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // An empty StructTiggerBuff message still returns an instance with all four values at
            // 0.
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructTiggerBuff(), source);
            return obj;
        }
        /// <summary>
        /// Writes a StructUserRequestGuild: GuildId as field 1 and RequestTime as field 2, both
        /// varints and both left out when zero.
        /// </summary>
        private static void Write(global::game.service.data.StructUserRequestGuild obj, ProtoBuf.ProtoWriter source) {
            if(((object)obj).GetType() != typeof(global::game.service.data.StructUserRequestGuild)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructUserRequestGuild), ((object)obj).GetType());
           {
            int num = obj.GuildId;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.RequestTime;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, source);
        }
        /// <summary>
        /// Reads a StructUserRequestGuild. Because absent fields are not touched, passing in an
        /// existing obj merges the incoming values into it.
        /// </summary>
        private static global::game.service.data.StructUserRequestGuild Read(global::game.service.data.StructUserRequestGuild obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructUserRequestGuild(), source);
                        int value = source.ReadInt32();
                        obj.GuildId = value;
                        continue;
                    }
                    case 2: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructUserRequestGuild(), source);
                        int value = source.ReadInt32();
                        // RequestTime is stored as the raw int that was read, with no conversion.
                        obj.RequestTime = value;
                        continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructUserRequestGuild(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructUserRequestGuild(), source);
            return obj;
        }
        /// <summary>
        /// Writes a StructWorldEventsStats: EventsId as field 1 and EventsStats as field 2, each
        /// left out when zero.
        /// </summary>
        private static void Write(global::game.service.data.StructWorldEventsStats obj, ProtoBuf.ProtoWriter source) {
            if(((object)obj).GetType() != typeof(global::game.service.data.StructWorldEventsStats)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.StructWorldEventsStats), ((object)obj).GetType());
           {
            int num = obj.EventsId;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.EventsStats;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, source);
        }
        /// <summary>
        /// Reads a StructWorldEventsStats, and unknown numbers go to extension data as in the other
        /// readers.
        /// </summary>
        private static global::game.service.data.StructWorldEventsStats Read(global::game.service.data.StructWorldEventsStats obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructWorldEventsStats(), source);
                        int value = source.ReadInt32();
                        obj.EventsId = value;
                        continue;
                    }
                    case 2: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructWorldEventsStats(), source);
                        int value = source.ReadInt32();
                        obj.EventsStats = value;
                        continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructWorldEventsStats(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.StructWorldEventsStats(), source);
            return obj;
        }
        /// <summary>
        /// Writes a SturctItemInfo. Fields 1 to 7, 9 and 10 are ints left out when zero, field 8 is
        /// a nested message, and field 11 is a repeated int.
        /// </summary>
        private static void Write(global::game.service.data.SturctItemInfo obj, ProtoBuf.ProtoWriter source) {
            if(((object)obj).GetType() != typeof(global::game.service.data.SturctItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.SturctItemInfo), ((object)obj).GetType());
           {
            int num = obj.ItemId;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemTempletId;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemStreng;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.Position;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemStack;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemFightPower;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemQulity;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
            {global::game.service.data.StructEquipAttribute value = obj.Attribute;
            // A null Attribute writes nothing for field 8. A non-null one gets header (8 << 3) | 2
            // = 66, where wire type String means length-delimited.
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, source);
                // StartSubItem and EndSubItem bracket the nested bytes so the writer can put the
                // length in front of them. The StructEquipAttribute overload of Write is chosen by
                // the static type of value.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, source);
                Write(value, source);
                ProtoBuf.ProtoWriter.EndSubItem(token, source);
            }}
           {
            int num = obj.ItemGodFlg;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           {
            int num = obj.ItemStrengFailedTime;
            if (num != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); } 
           }
           // A null ItemWishValues writes nothing. Otherwise each element gets its own field 11
           // header (unpacked), and zero elements are written too, unlike the single int fields.
           // For example, [3, 0] is written as 88, 3, 88, 0.
           if(obj.ItemWishValues != null)
            foreach(int num in obj.ItemWishValues)
            { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, source); ProtoBuf.ProtoWriter.WriteInt32(num, source); }
            // Any stored unknown fields follow field 11, so the order of known fields stays the
            // same on every write.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, source);
        }
        /// <summary>
        /// Reads a SturctItemInfo, accepting fields 1 to 11 in any order and any number of times.
        /// </summary>
        private static global::game.service.data.SturctItemInfo Read(global::game.service.data.SturctItemInfo obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemId = value;
                        continue;
                    }
                    case 2: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemTempletId = value;
                        continue;
                    }
                    case 3: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemStreng = value;
                        continue;
                    }
                    case 4: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.Position = value;
                        continue;
                    }
                    case 5: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemStack = value;
                        continue;
                    }
                    case 6: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemFightPower = value;
                        continue;
                    }
                    case 7: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemQulity = value;
                        continue;
                    }
                    case 8: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        // The current Attribute, which may be null, is passed to the Read overload
                        // for its type. The property is replaced only when that call returns
                        // non-null.
                        var tmp = obj.Attribute;
	                    // Limits the nested Read to the length-delimited bytes of field 8, so it
	                    // cannot run into the fields that follow.
	                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
	                    var newVal = Read(tmp, source);
	                    ProtoBuf.ProtoReader.EndSubItem(token, source);
	                    if (newVal != null) obj.Attribute = newVal; 
                        continue;
                    }
                    case 9: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemGodFlg = value;
                        continue;
                    }
                    case 10: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        int value = source.ReadInt32();
                        obj.ItemStrengFailedTime = value;
                        continue;
                    }
                    case 11: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        // Values are appended to the list from obj.ItemWishValues, or to a fresh
                        // local list when that property is null.
                        System.Collections.Generic.List<int> ItemWishValues = obj.ItemWishValues; if(object.ReferenceEquals(ItemWishValues, null)) { ItemWishValues = new System.Collections.Generic.List<int>(); }
                        // Both encodings of a repeated int are accepted. Packed is one
                        // length-delimited field holding many varints. Unpacked has one header per
                        // value, which is what Write produces.
                        if(source.WireType == ProtoBuf.WireType.String)
                        {
                            // HasSubValue reports whether more varints remain before the end of
                            // the packed block. For example, the bytes 90, 2, 3, 0 (header, length
                            // 2, then the values) yield the values 3 and 0.
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) ItemWishValues.Add(source.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        } else {
                        // In the unpacked path the first value's header has already been read.
                        // TryReadFieldHeader then consumes later headers only while they are field
                        // 11.
                        int fieldNumber = source.FieldNumber;
                            do {
                            ItemWishValues.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        } continue;
                    }
                    default: {
                        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
                        // Field numbers above 11, or numbers with no case, are kept as extension
                        // data on the item.
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // An empty item message returns an instance with every int at 0.
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj=new global::game.service.data.SturctItemInfo(), source);
            return obj;
        }
        /// <summary>
        /// Returns the numeric key stored for type in knownTypes. A type that is not found yields
        /// -1 instead of throwing.
        /// </summary>
        protected override int GetKeyImpl(System.Type type) {
            int key;
            if(knownTypes.TryGetValue(type, out key)) return key;
            return -1;
        }    
    }
}
