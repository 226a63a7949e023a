/*
 * Converts a set of game message classes to and from the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as members of one partial TypeModel. Each Write
 * overload checks that the runtime type matches exactly, writes only fields that hold non-default
 * values under fixed field numbers, and finishes by writing out any stored extension data. Each
 * Read overload loops over field headers until the reader reports none left and branches on the
 * field number. It creates the target object only when it first needs one and keeps unrecognized
 * fields as extension data. Nested messages are framed with StartSubItem and EndSubItem and handed
 * to the overload for their own type (SturctItemInfo, structBuff, structChests, structFight), so
 * the argument type selects each step of the recursion.
 */
namespace game.service.data {
    public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// The only known field is 1, a varint int32 stored in CharacterId, and every other field
        /// number is kept as extension data. When instance is non-null, the fields read merge into
        /// it and it is returned. Otherwise an object is created the first time any field is seen,
        /// or after the loop if the message is empty, so the result is never null. For example, the
        /// bytes 08 2A give CharacterId 42, because header 8 is field 1 with wire type 0.
        /// </summary>
        static global::game.service.data.MsgEnterOutWordBossData Read(global::game.service.data.MsgEnterOutWordBossData instance, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or zero at the end of the message or
            // of the current sub-item's bounds, and that zero is what ends the loop.
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num != 1) {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEnterOutWordBossData();
                        // NoteObject registers the new object with the reader right after it is
                        // created and before any field is read, which protobuf-net's object
                        // tracking relies on; every creation branch in these readers repeats this
                        // pair of calls.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An unknown field is copied into the instance's extension store rather than
                    // skipped, so a later Write can emit it again; this needs the instance to
                    // exist, hence the creation just above.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEnterOutWordBossData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites the earlier value, so the last occurrence in
                    // the stream wins, as protobuf expects for singular scalar fields.
                    int num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
            }
            // Reached when the stream held no fields at all, so callers get a fresh object instead
            // of null.
            if (instance == null) {
                instance = new global::game.service.data.MsgEnterOutWordBossData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as field 1 and ResultMsg as field 2, both as length-delimited strings, and
        /// then any extension data. For example, Result "ok" with a null ResultMsg produces 0A 02
        /// followed by the two character bytes, where 0A is field 1 with wire type 2 and 02 is the
        /// length.
        /// </summary>
        static void Write(global::game.service.data.MsgEnterOutWordBossResult instance, ProtoBuf.ProtoWriter dest) {
            // The exact-type comparison means an instance of a derived class is rejected with an
            // exception instead of being written as its base type. instance must also be non-null,
            // because calling GetType on null throws NullReferenceException.
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEnterOutWordBossResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnterOutWordBossResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            // Both the null test and the empty-string test must pass before anything is written,
            // so an empty Result puts no bytes on the wire. Reading such a message back leaves the
            // property at whatever value the instance already holds rather than setting it to
            // empty.
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            string val2 = instance.ResultMsg;
            if (val2 != null) {
                if ((val2) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val2, dest);
                }
            }
            // Extension data is written last, after all known fields, so unknown fields captured
            // by Read survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Field 1 fills Result and field 2 fills ResultMsg, and any other number becomes extension
        /// data. The val2 local is shared by both string branches and holds only the string just
        /// read.
        /// </summary>
        static global::game.service.data.MsgEnterOutWordBossResult Read(global::game.service.data.MsgEnterOutWordBossResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                string val2;
                if (num != 1) {
                    if (num != 2) {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEnterOutWordBossResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEnterOutWordBossResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        val2 = source.ReadString();
                        // A null from ReadString is not assigned, so a value already present on a
                        // passed-in instance is kept.
                        if (val2 != null) {
                            instance.ResultMsg = val2;
                        }
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEnterOutWordBossResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    val2 = source.ReadString();
                    if (val2 != null) {
                        instance.Result = val2;
                    }
                }
            }
            // An empty stream, or an empty nested sub-item, still yields an object here.
            if (instance == null) {
                instance = new global::game.service.data.MsgEnterOutWordBossResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes CharacterId, ItemId and WishPosition as varint fields 1, 2 and 3, skipping any
        /// that equal zero. With CharacterId 5, ItemId 0 and WishPosition 2, the output is 08 05 18
        /// 02. Field 2 is left out entirely, and the reader then leaves ItemId at its existing
        /// value. Under the protobuf standard a negative int32 still encodes as a ten-byte varint,
        /// so small negative values are the most costly to send.
        /// </summary>
        static void Write(global::game.service.data.MsgEqiupWishData instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEqiupWishData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEqiupWishData), (((object)(instance)).GetType()));
            }
            int val = instance.CharacterId;
            // default(int) is 0, so a CharacterId of 0 produces no bytes and cannot be told apart
            // on the wire from one that was never set.
            if (val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            int val2 = instance.ItemId;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            int val3 = instance.WishPosition;
            if (val3 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Sends fields 1, 2 and 3 to CharacterId, ItemId and WishPosition. The nested if chain
        /// tests field 1 first, then 2, then 3, and every other field number is stored as extension
        /// data.
        /// </summary>
        static global::game.service.data.MsgEqiupWishData Read(global::game.service.data.MsgEqiupWishData instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishData();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishData();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // num2 is reused by all three integer branches and holds only the
                            // value just read in the current iteration.
                            num2 = source.ReadInt32();
                            instance.WishPosition = num2;
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEqiupWishData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.ItemId = num2;
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEqiupWishData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
            }
            // Reached only when no header at all was read, so an all-zero message written by the
            // matching Write still comes back as a new object.
            if (instance == null) {
                instance = new global::game.service.data.MsgEqiupWishData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Same layout as the wish data without field 3: CharacterId as field 1 and ItemId as field
        /// 2, each left out when zero. For example, CharacterId 7 and ItemId 300 give 08 07 10 AC
        /// 02, since 300 needs the two varint bytes AC 02.
        /// </summary>
        static void Write(global::game.service.data.MsgEqiupWishResetData instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEqiupWishResetData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEqiupWishResetData), (((object)(instance)).GetType()));
            }
            int val = instance.CharacterId;
            if (val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            int val2 = instance.ItemId;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 into CharacterId and ItemId with the same lazy creation and
        /// extension handling as the other readers. A field 3 arriving here is not an error; it is
        /// stored as extension data.
        /// </summary>
        static global::game.service.data.MsgEqiupWishResetData Read(global::game.service.data.MsgEqiupWishResetData instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                    if (num != 2) {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEqiupWishResetData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEqiupWishResetData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.ItemId = num2;
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEqiupWishResetData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEqiupWishResetData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the two result strings as fields 1 and 2, and then EquipmentInfo as nested
        /// message field 3, skipping nulls and empty strings.
        /// </summary>
        static void Write(global::game.service.data.MsgEqiupWishResetResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEqiupWishResetResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEqiupWishResetResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            string val2 = instance.ResultMsg;
            if (val2 != null) {
                if ((val2) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val2, dest);
                }
            }
            // A null EquipmentInfo writes nothing for field 3, so the reader's field-3 branch
            // never runs for that message.
            global::game.service.data.SturctItemInfo val3 = instance.EquipmentInfo;
            if (val3 != null) {
                // Wire type String marks field 3 as length-delimited. StartSubItem begins the
                // length-prefixed nested message and EndSubItem closes it, so the length covers
                // exactly what the SturctItemInfo overload of Write emits between the two calls.
                // The token pairs the two calls, and they must run in this order on the same
                // writer.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Fields 1 and 2 fill the strings through the shared val4 local, field 3 is read as a
        /// nested SturctItemInfo, and any other field number goes to extension data.
        /// </summary>
        static global::game.service.data.MsgEqiupWishResetResult Read(global::game.service.data.MsgEqiupWishResetResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                string val4;
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishResetResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishResetResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The current EquipmentInfo is passed to the nested Read as its
                            // starting instance rather than starting from null.
                            global::game.service.data.SturctItemInfo val3 = instance.EquipmentInfo;
                            // StartSubItem limits the reader to the nested message's length, so
                            // the nested Read's own header loop stops at the end of that message.
                            // EndSubItem then restores the outer bounds before this loop goes on.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            val3 = Read(val3, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::game.service.data.SturctItemInfo val2 = val3;
                            // Only a non-null result from the nested Read replaces EquipmentInfo.
                            if (val2 != null) {
                                instance.EquipmentInfo = val2;
                            }
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEqiupWishResetResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        val4 = source.ReadString();
                        if (val4 != null) {
                            instance.ResultMsg = val4;
                        }
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEqiupWishResetResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    val4 = source.ReadString();
                    if (val4 != null) {
                        instance.Result = val4;
                    }
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEqiupWishResetResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Uses the same field layout as the reset result: Result as field 1, ResultMsg as field 2
        /// and a single nested SturctItemInfo as field 3, followed by extension data. Because the
        /// two readers also match, the same bytes decode into either type.
        /// </summary>
        static void Write(global::game.service.data.MsgEqiupWishResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEqiupWishResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEqiupWishResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            string val2 = instance.ResultMsg;
            if (val2 != null) {
                if ((val2) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val2, dest);
                }
            }
            // Unlike MsgEquipmentResult, this is a single item and not a list, so at most one
            // field-3 entry is written.
            global::game.service.data.SturctItemInfo val3 = instance.EquipmentInfo;
            if (val3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Mirrors the reset-result reader field for field. A message carrying only field 3 yields
        /// an instance whose two strings are left at the values they had when it was created.
        /// </summary>
        static global::game.service.data.MsgEqiupWishResult Read(global::game.service.data.MsgEqiupWishResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                string val4;
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEqiupWishResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::game.service.data.SturctItemInfo val3 = instance.EquipmentInfo;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The object returned by the nested Read, not the one passed in, is
                            // what gets stored, so the nested Read decides whether the existing
                            // item is reused.
                            val3 = Read(val3, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::game.service.data.SturctItemInfo val2 = val3;
                            if (val2 != null) {
                                instance.EquipmentInfo = val2;
                            }
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEqiupWishResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        val4 = source.ReadString();
                        if (val4 != null) {
                            instance.ResultMsg = val4;
                        }
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEqiupWishResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    val4 = source.ReadString();
                    if (val4 != null) {
                        instance.Result = val4;
                    }
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEqiupWishResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes only CharacterId as varint field 1. When CharacterId is zero and no extension
        /// data is stored, the message serializes to zero bytes.
        /// </summary>
        static void Write(global::game.service.data.MsgEquipmentData instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEquipmentData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEquipmentData), (((object)(instance)).GetType()));
            }
            int val = instance.CharacterId;
            if (val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Reads field 1 into CharacterId. The zero-byte case from the writer comes back as a new
        /// instance from the check after the loop.
        /// </summary>
        static global::game.service.data.MsgEquipmentData Read(global::game.service.data.MsgEquipmentData instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num != 1) {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEquipmentData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEquipmentData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEquipmentData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as field 1, FightPower as varint field 2 and each element of the
        /// EquipmentInfo list as its own field-3 nested message, in list order. Repeated message
        /// fields are not packed in protobuf, so a list of three items produces three separate 1A
        /// headers, each followed by its own length-prefixed body. A null or empty list writes no
        /// field 3 at all.
        /// </summary>
        static void Write(global::game.service.data.MsgEquipmentResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEquipmentResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEquipmentResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            int val2 = instance.FightPower;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            // Only a non-null list is iterated. The order of elements in the list is the order
            // they appear on the wire.
            System.Collections.Generic.List<global::game.service.data.SturctItemInfo> val3 = instance.EquipmentInfo;
            if (val3 != null) {
                System.Collections.Generic.List<global::game.service.data.SturctItemInfo> list = val3;
                foreach (global::game.service.data.SturctItemInfo current in list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Field 1 fills Result, field 2 fills FightPower, and field 3 begins a run of nested
        /// SturctItemInfo items; any other field number goes to extension data.
        /// </summary>
        static global::game.service.data.MsgEquipmentResult Read(global::game.service.data.MsgEquipmentResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                string val4;
                if (num != 1) {
                    int num2;
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEquipmentResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEquipmentResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The list local falls back to a new empty list when the property is
                            // null, and each item read in the loop below is appended to that
                            // local.
                            System.Collections.Generic.List<global::game.service.data.SturctItemInfo> val6 = instance.EquipmentInfo;
                            if (val6 == null) {
                                val6 = new System.Collections.Generic.List<global::game.service.data.SturctItemInfo>();
                            }
                            // FieldNumber is captured so that TryReadFieldHeader can compare each
                            // following header against field 3.
                            num2 = source.FieldNumber;
                            do {
                                System.Collections.Generic.List<global::game.service.data.SturctItemInfo> val3 = val6;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null asks for a fresh SturctItemInfo for each entry, so
                                // list items never share an object, unlike the singular field-3
                                // readers, which pass the current value.
                                global::game.service.data.SturctItemInfo val2 = Read((global::game.service.data.SturctItemInfo)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // Add runs before the next header is examined.
                                // TryReadFieldHeader(num2) consumes the next header only if it is
                                // field 3 again, so consecutive entries are gathered in this inner
                                // loop and any other header is left for the outer ReadFieldHeader.
                                // For example, three 1A entries in a row are read in one pass
                                // through this branch.
                                val3.Add(val2);
                            } while (source.TryReadFieldHeader(num2));
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEquipmentResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // num2 holds FightPower here, while the field-3 branch uses it for the
                        // field number; the two uses never overlap within one iteration.
                        num2 = source.ReadInt32();
                        instance.FightPower = num2;
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEquipmentResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    val4 = source.ReadString();
                    if (val4 != null) {
                        instance.Result = val4;
                    }
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEquipmentResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as field 1, EventType as varint field 2 and EventBuff as a nested
        /// structBuff in field 3, skipping default values, and then writes extension data.
        /// </summary>
        static void Write(global::game.service.data.MsgEventsBuffResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEventsBuffResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEventsBuffResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            int val2 = instance.EventType;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            // The structBuff overload of Write emits the body of the nested message, and
            // StartSubItem and EndSubItem supply its length prefix.
            global::game.service.data.structBuff val3 = instance.EventBuff;
            if (val3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Fields 1, 2 and 3 map to Result, EventType and EventBuff, and every other field number
        /// becomes extension data.
        /// </summary>
        static global::game.service.data.MsgEventsBuffResult Read(global::game.service.data.MsgEventsBuffResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num != 1) {
                    int num2;
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEventsBuffResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEventsBuffResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The existing EventBuff is passed to the nested Read as its starting
                            // instance. The nested Read runs inside the sub-item bounds set by
                            // StartSubItem, and its result is stored only when non-null.
                            global::game.service.data.structBuff val5 = instance.EventBuff;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.service.data.structBuff val4 = Read(val5, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::game.service.data.structBuff val3 = val4;
                            if (val3 != null) {
                                instance.EventBuff = val3;
                            }
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEventsBuffResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.EventType = num2;
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEventsBuffResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string val2 = source.ReadString();
                    if (val2 != null) {
                        instance.Result = val2;
                    }
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEventsBuffResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes CharacterId as field 1 when it is non-zero. MsgEquipmentData has the same shape,
        /// and the two readers also match, so the bytes of one decode as the other.
        /// </summary>
        static void Write(global::game.service.data.MsgEventsData instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEventsData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEventsData), (((object)(instance)).GetType()));
            }
            int val = instance.CharacterId;
            if (val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Reads field 1 into CharacterId and keeps anything else as extension data.
        /// </summary>
        static global::game.service.data.MsgEventsData Read(global::game.service.data.MsgEventsData instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num != 1) {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEventsData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEventsData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEventsData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as field 1, and EventValue and EventFull as varint fields 2 and 3. With
        /// Result null, EventValue 3 and EventFull 10, the body is 10 03 18 0A. A zero in either
        /// integer drops its field, so a reader cannot tell zero from absent.
        /// </summary>
        static void Write(global::game.service.data.MsgEventsInfoResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEventsInfoResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEventsInfoResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            int val2 = instance.EventValue;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            int val3 = instance.EventFull;
            if (val3 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
        /// <summary>
        /// Sends field 1 to Result, field 2 to EventValue and field 3 to EventFull. num2 serves
        /// both integer branches and val4 serves the string branch.
        /// </summary>
        static global::game.service.data.MsgEventsInfoResult Read(global::game.service.data.MsgEventsInfoResult instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                string val4;
                if (num != 1) {
                    int num2;
                    if (num != 2) {
                        if (num != 3) {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEventsInfoResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        } else {
                            if (instance == null) {
                                instance = new global::game.service.data.MsgEventsInfoResult();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            num2 = source.ReadInt32();
                            instance.EventFull = num2;
                        }
                    } else {
                        if (instance == null) {
                            instance = new global::game.service.data.MsgEventsInfoResult();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.EventValue = num2;
                    }
                } else {
                    if (instance == null) {
                        instance = new global::game.service.data.MsgEventsInfoResult();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    val4 = source.ReadString();
                    if (val4 != null) {
                        instance.Result = val4;
                    }
                }
            }
            if (instance == null) {
                instance = new global::game.service.data.MsgEventsInfoResult();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result and EventType as fields 1 and 2, then up to three nested messages:
        /// EventChests as field 3, EventBuff as field 4 and EventFight as field 5. Each nested
        /// message is written only when non-null and goes through the Write overload for its own
        /// type. Any mix of the three may be present, and when none is set only the first two
        /// fields are written.
        /// </summary>
        static void Write(global::game.service.data.MsgEventsResult instance, ProtoBuf.ProtoWriter dest) {
            if ((object)((((object)(instance)).GetType())) != (object)typeof(global::game.service.data.MsgEventsResult)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEventsResult), (((object)(instance)).GetType()));
            }
            string val = instance.Result;
            if (val != null) {
                if ((val) != ("")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            int val2 = instance.EventType;
            if (val2 != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            global::game.service.data.structChests val3 = instance.EventChests;
            // One token variable serves all three sub-items. This works because each StartSubItem
            // is closed by its EndSubItem before the next one begins, so the nested messages sit
            // side by side rather than inside each other.
            ProtoBuf.SubItemToken token;
            if (val3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::game.service.data.structBuff val4 = instance.EventBuff;
            if (val4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
                Write(val4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::game.service.data.structFight val5 = instance.EventFight;
            if (val5 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
                Write(val5, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data follows field 5, so unknown fields come after all known ones in the
            // output.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
        }
    }
}
