#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.service.data
{

    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {


        /// <summary>
        /// Field 1 is read as a varint into CharacterId, and every other field is kept as extension
        /// data; for example the bytes 0x08 0xAC 0x02 are header 0x08 (field 1 shifted left by 3,
        /// wire type 0) followed by 300 as a varint.
        /// </summary>
        private static game.service.data.MsgGetReTalMsgData Read(game.service.data.MsgGetReTalMsgData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; a positive result is the number of the field just read.
            while ((num = source.ReadFieldHeader()) > 0)
            {

                switch (num)
                {
                    case 1:
                        // The object is created only when the first field arrives and is handed to
                        // NoteObject before any field is set; a caller-supplied instance is filled
                        // in place instead.
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgData(), source);
                        instance.CharacterId = source.ReadInt32();
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgData(), source);
                        // Unknown field numbers are not discarded: AppendExtensionData stores them
                        // on the instance, so adding a field number here later changes which data
                        // ends up as extension data.
                        source.AppendExtensionData(instance);
                        break;
                }

            }
            // A message with no fields never enters the switch, so this step guarantees a non-null
            // result even for zero bytes of input.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as field 1, ResultMsg as field 2, then each TalkMsgs element as a separate
        /// field 3, then any extension data.
        /// </summary>
        private static void Write(game.service.data.MsgGetReTalMsgResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            // GetType is called on instance, so a null instance raises NullReferenceException; a
            // derived type fails this exact-type check and ThrowUnexpectedSubtype is called
            // instead of writing it.
            if (instance.GetType() != typeof(game.service.data.MsgGetReTalMsgResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetReTalMsgResult), instance.GetType());
            {
                string tmp = instance.Result;
                // Null and empty strings are both left out, so after a round trip they cannot be
                // told apart and the reader leaves Result as the new or passed-in instance holds
                // it; a non-empty value gets header 0x0A (field 1, wire type 2).
                if (tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                string tmp = instance.ResultMsg;
                if (tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // Each element becomes its own length-delimited field 3 entry with header 0x1A; a
                // null list and an empty list both write nothing, so they read back the same way.
                System.Collections.Generic.List<game.service.data.MsgGetReTalMsgResult.StructMassage> list = instance.TalkMsgs;
                if (list != null)
                {
                    foreach (game.service.data.MsgGetReTalMsgResult.StructMassage tmp in (System.Collections.Generic.IEnumerable<game.service.data.MsgGetReTalMsgResult.StructMassage>)list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves the length prefix and EndSubItem fills it in once
                        // the element's fields are written, so every StartSubItem must be matched
                        // by its EndSubItem in the same order.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        // The loop variable is typed StructMassage, which selects the
                        // StructMassage overload of Write below.
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Extension data from an earlier Read is written after all known fields, so unknown
            // fields survive a read and write, but they then follow the known ones on the wire.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reverses the MsgGetReTalMsgResult writer: fields 1 and 2 fill the two strings, field 3
        /// entries are parsed as StructMassage sub-messages, and anything else becomes extension
        /// data.
        /// </summary>
        private static game.service.data.MsgGetReTalMsgResult Read(game.service.data.MsgGetReTalMsgResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult(), source);
                        // A null result from ReadString is ignored, so the property keeps the
                        // value it already had.
                        str = source.ReadString();
                        if (str != null)
                            instance.Result = str;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.ResultMsg = str;
                        break;
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult(), source);
                        {
                            System.Collections.Generic.List<game.service.data.MsgGetReTalMsgResult.StructMassage> list = instance.TalkMsgs;
                            // When TalkMsgs is null a new list is created here, and the elements
                            // read below are added to that list.
                            if (list == null)
                                list = new System.Collections.Generic.List<game.service.data.MsgGetReTalMsgResult.StructMassage>();

                            // Consecutive field 3 entries are read in one pass: after each element
                            // TryReadFieldHeader consumes the next header only if it is field 3
                            // again, so three entries in a row take one trip through this case;
                            // entries separated by other fields return here separately.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<game.service.data.MsgGetReTalMsgResult.StructMassage> items = list;
                                // StartSubItem limits reading to the length-prefixed bytes of this
                                // entry, so the element reader's loop stops at the entry's end
                                // rather than running into the next field.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the StructMassage reader create a fresh
                                // object for each entry rather than merging entries into one.
                                game.service.data.MsgGetReTalMsgResult.StructMassage talkMsg = Read((game.service.data.MsgGetReTalMsgResult.StructMassage)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // The StructMassage reader never returns null, so an empty
                                // sub-item still adds an element whose properties are as newly
                                // constructed.
                                items.Add(talkMsg);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes up to eleven fields: strings 1, 6, 7 and 8 as length-delimited, and the int
        /// fields 2 to 5 and 9 to 11 as varints, each skipped at null/empty or 0; an instance where
        /// only Level is 5 produces just 0x58 0x05, where 0x58 is 11 shifted left by 3 with wire
        /// type 0.
        /// </summary>
        private static void Write(game.service.data.MsgGetReTalMsgResult.StructMassage instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type rule as the other writers: a null instance fails at GetType and a
            // subclass goes to ThrowUnexpectedSubtype.
            if (instance.GetType() != typeof(game.service.data.MsgGetReTalMsgResult.StructMassage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetReTalMsgResult.StructMassage), instance.GetType());

            string result = instance.Result;
            if (result != null && result != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(result, dest);
            }
            int characterId = instance.CharacterId;
            if (characterId != 0)
            {
                // Field 2 uses wire type Variant, giving header byte 0x10; the number must match
                // the case in the StructMassage reader below or the value lands in extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // As a varint, 300 takes two bytes (0xAC 0x02) while any negative CharacterId is
                // written with ten bytes, since it is not skipped unless it is exactly 0.
                global::ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            int sex = instance.Sex;
            if (sex != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(sex, dest);
            }
            int profession = instance.Profession;
            if (profession != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(profession, dest);
            }
            int vipLevel = instance.VipLevel;
            if (vipLevel != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(vipLevel, dest);
            }
            string nickName = instance.NickName;
            // An empty nickname is skipped just like null, so the reader cannot restore an
            // explicitly empty name.
            if (nickName != null && nickName != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(nickName, dest);
            }
            string tmp = instance.TalkMsg;
            if (tmp != null && tmp != "")
            {
                // TalkMsg is field 7 with header 0x3A, that is 7 shifted left by 3 plus wire type
                // 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            {
                string talkTime = instance.TalkTime;
                if (talkTime != null && talkTime != "")
                {
                    // TalkTime is handled as an ordinary string; this writer does not parse or
                    // format it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(talkTime, dest);
                }
            }
            int talkType = instance.TalkType;
            if (talkType != 0)
            {
                // Fields 9 to 11 follow the same rule as 2 to 5: zero is the skipped default, so a
                // TalkType, TalkOrder or Level of 0 never reaches the wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(talkType, dest);
            }
            int talkOrder = instance.TalkOrder;
            if (talkOrder != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(talkOrder, dest);
            }
            int level = instance.Level;
            if (level != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            }
            // Extension data collected when this element was read is appended last, after field
            // 11.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the StructMassage writer: numbers 1 to 11 map back to the same properties,
        /// strings through ReadString and ints through ReadInt32, and fields absent from the data
        /// leave the property as constructed or passed in.
        /// </summary>
        private static game.service.data.MsgGetReTalMsgResult.StructMassage Read(game.service.data.MsgGetReTalMsgResult.StructMassage instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                int value;
                // Fields may arrive in any order or more than once; a repeated scalar simply
                // overwrites the earlier value, so the last one wins.
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.Result = str;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        // ReadInt32 reads the varint and narrows it to 32 bits, so the ten-byte
                        // form of a negative value comes back as the same negative number.
                        value = source.ReadInt32();
                        instance.CharacterId = value;
                        break;
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.Sex = value;
                        break;
                    case 4:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.Profession = value;
                        break;
                    case 5:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.VipLevel = value;
                        break;
                    case 6:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.NickName = str;
                        break;
                    case 7:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.TalkMsg = str;
                        break;
                    case 8:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.TalkTime = str;
                        break;
                    case 9:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.TalkType = value;
                        break;
                    case 10:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.TalkOrder = value;
                        break;
                    case 11:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        value = source.ReadInt32();
                        instance.Level = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
                        // Any field number outside 1 to 11 is stored as extension data and written
                        // back by the StructMassage writer after field 11.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty sub-item reaches this point with instance still null, so a new
            // StructMassage with constructed defaults is returned.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetReTalMsgResult.StructMassage(), source);
            }
            return instance;
        }



        /// <summary>
        /// Writes CharacterId as field 1 only when non-zero; with CharacterId 0 and no extension
        /// data the message is zero bytes long, which the matching Read turns back into a new
        /// instance.
        /// </summary>
        private static void Write(game.service.data.MsgGetRoleEnergyData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check as in the other writers; a null instance fails here at GetType.
            if (instance.GetType() != typeof(game.service.data.MsgGetRoleEnergyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetRoleEnergyData), instance.GetType());
            {
                int tmp = instance.CharacterId;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 into CharacterId and keeps every other field as extension data; the result
        /// is never null.
        /// </summary>
        private static game.service.data.MsgGetRoleEnergyData Read(game.service.data.MsgGetRoleEnergyData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int value;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyData(), source);
                        value = source.ReadInt32();
                        instance.CharacterId = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyData(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result as length-delimited field 1 and Energy as varint field 2, with an Energy
        /// of 0 left out so a reader keeps its constructed value.
        /// </summary>
        private static void Write(game.service.data.MsgGetRoleEnergyResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.service.data.MsgGetRoleEnergyResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetRoleEnergyResult), instance.GetType());
            {
                string tmp = instance.Result;
                if (tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                int tmp = instance.Energy;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reverses the energy result writer; field 1 goes through ReadString with a null check and
        /// field 2 through ReadInt32.
        /// </summary>
        private static game.service.data.MsgGetRoleEnergyResult Read(game.service.data.MsgGetRoleEnergyResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                int value;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyResult(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.Result = str;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyResult(), source);
                        value = source.ReadInt32();
                        // Energy is assigned whatever the varint holds, including negative or zero
                        // values, with no range check.
                        instance.Energy = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyResult(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleEnergyResult(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes CharacterId as field 1 and RequestType as field 2, each only when it differs from
        /// its skipped default.
        /// </summary>
        private static void Write(game.service.data.MsgGetRoleTaskData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.service.data.MsgGetRoleTaskData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetRoleTaskData), instance.GetType());
            {
                int tmp = instance.CharacterId;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.RequestType;
                // RequestType is left out when it equals 1, not 0: a value of 0 is written as 0x10
                // 0x00, while 1 writes nothing, and the reader then leaves RequestType as a new
                // instance holds it.
                if (tmp != 1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 as varints into CharacterId and RequestType; with field 2 absent,
        /// RequestType is not set by this method.
        /// </summary>
        private static game.service.data.MsgGetRoleTaskData Read(game.service.data.MsgGetRoleTaskData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int value;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskData(), source);
                        value = source.ReadInt32();
                        instance.CharacterId = value;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskData(), source);
                        value = source.ReadInt32();
                        instance.RequestType = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskData(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result, ResultMsg, RequestType and each AllTaskInfo element as fields 1 to 4.
        /// </summary>
        private static void Write(game.service.data.MsgGetRoleTaskResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.service.data.MsgGetRoleTaskResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetRoleTaskResult), instance.GetType());
            {
                string tmp = instance.Result;
                if (tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                string tmp = instance.ResultMsg;
                if (tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // Here RequestType is skipped at 0, unlike the request message above, which skips
                // it at 1.
                int tmp = instance.RequestType;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // Each StructTaskInfo becomes its own length-delimited field 4 entry with header
                // 0x22; a null or empty list writes nothing.
                System.Collections.Generic.List<global::game.service.data.StructTaskInfo> list = instance.AllTaskInfo;
                if (list != null)
                {
                    foreach (global::game.service.data.StructTaskInfo tmp in (System.Collections.Generic.IEnumerable<global::game.service.data.StructTaskInfo>)list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        // The declared type StructTaskInfo selects its Write overload, and the
                        // sub-item token wraps that call with a length prefix.
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reverses the task result writer; field 4 entries are gathered into a list of
        /// StructTaskInfo and unknown fields are kept as extension data.
        /// </summary>
        private static game.service.data.MsgGetRoleTaskResult Read(game.service.data.MsgGetRoleTaskResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.Result = str;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.ResultMsg = str;
                        break;
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
                        // value is declared inside case 3, but since a switch block is one scope
                        // it could not be redeclared in another case.
                        int value = source.ReadInt32();
                        instance.RequestType = value;
                        break;
                    case 4:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
                        {
                            System.Collections.Generic.List<game.service.data.StructTaskInfo> list = instance.AllTaskInfo;
                            // When AllTaskInfo is null a new list is created here, and the
                            // elements read below are added to that list.
                            if (list == null)
                                list = new System.Collections.Generic.List<game.service.data.StructTaskInfo>();

                            // num is reused to hold the repeated field number; this does not
                            // disturb the outer loop because its condition assigns num again from
                            // ReadFieldHeader.
                            num = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<game.service.data.StructTaskInfo> items = list;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null asks the StructTaskInfo reader for a new object for
                                // each entry instead of reusing a previous one.
                                global::game.service.data.StructTaskInfo info = Read((global::game.service.data.StructTaskInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                items.Add(info);
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetRoleTaskResult(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes CharacterId and ShopId as varint fields 1 and 2, each skipped when 0.
        /// </summary>
        private static void Write(game.service.data.MsgGetShopData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.service.data.MsgGetShopData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetShopData), instance.GetType());
            {
                int tmp = instance.CharacterId;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.ShopId;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 back into CharacterId and ShopId; absent fields leave them
        /// untouched, and other fields go to extension data.
        /// </summary>
        private static game.service.data.MsgGetShopData Read(game.service.data.MsgGetShopData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int value;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopData(), source);
                        value = source.ReadInt32();
                        instance.CharacterId = value;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopData(), source);
                        value = source.ReadInt32();
                        instance.ShopId = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopData(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopData(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes Result, ShopId, the nested ShopItems message, RefreshCounts, CanUseFreeRefesh and
        /// CanUseRefesh as fields 1 to 6 in that order.
        /// </summary>
        private static void Write(game.service.data.MsgGetShopResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.service.data.MsgGetShopResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetShopResult), instance.GetType());
            {
                string result = instance.Result;
                if (result != null && result != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            {
                int tmp = instance.ShopId;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                game.service.data.StructShopInfo tmp = instance.ShopItems;
                // A null ShopItems writes no field 3, while a non-null one always writes header
                // 0x1A and a length prefix, even if the nested writer adds no bytes of its own.
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                int tmp = instance.RefreshCounts;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                // CanUseFreeRefesh and CanUseRefesh are plain ints, so any non-zero value is
                // written, not only 1.
                int tmp = instance.CanUseFreeRefesh;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                int tmp = instance.CanUseRefesh;
                if (tmp != 0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reverses the shop result writer: strings and ints are read directly, field 3 is read as
        /// a nested StructShopInfo, and unknown fields become extension data.
        /// </summary>
        private static game.service.data.MsgGetShopResult Read(game.service.data.MsgGetShopResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        str = source.ReadString();
                        if (str != null)
                            instance.Result = str;
                        break;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        // value is declared in case 2 but the switch block is one scope, so cases
                        // 4 to 6 reuse it; each assigns it before use, which satisfies definite
                        // assignment.
                        int value = source.ReadInt32();
                        instance.ShopId = value;
                        break;
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        {
                            // The current ShopItems is passed to the StructShopInfo reader as the
                            // instance to read into, so a second field 3 entry is read into that
                            // existing object instead of a new one.
                            game.service.data.StructShopInfo current = instance.ShopItems;
                            // StartSubItem bounds the nested read to field 3's length-prefixed
                            // bytes, and EndSubItem must follow before the outer loop reads its
                            // next header.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            game.service.data.StructShopInfo info = Read(current, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            game.service.data.StructShopInfo shopItems = info;
                            // The result is stored only when it is non-null, so a null result
                            // never clears a ShopItems value already present.
                            if (shopItems != null)
                                instance.ShopItems = shopItems;
                        }
                        break;
                    case 4:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        value = source.ReadInt32();
                        instance.RefreshCounts = value;
                        break;
                    case 5:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        value = source.ReadInt32();
                        instance.CanUseFreeRefesh = value;
                        break;
                    case 6:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        value = source.ReadInt32();
                        // As with the other ints, a 0 from the wire is stored as 0; the writer
                        // never sends 0, so it only arrives from other senders.
                        instance.CanUseRefesh = value;
                        break;
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // With no fields in the data, a new MsgGetShopResult is still created and returned, so
            // callers never receive null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.service.data.MsgGetShopResult(), source);
            }
            return instance;
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
