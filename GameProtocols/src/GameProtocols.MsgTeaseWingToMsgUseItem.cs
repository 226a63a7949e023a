/*
 * Reads and writes several game request and result messages in protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Write overload rejects subclasses, emits only
 * fields whose value differs from the field's default, writes nested messages through the overload
 * for their type between StartSubItem and EndSubItem, and finally re-emits any unknown fields that
 * were kept from an earlier read. Each Read overload loops over field headers, creates its target
 * object on the first field and registers it with NoteObject, dispatches on the field number, and
 * keeps unrecognized fields as extension data. Read and Write for one type must agree on field
 * numbers and wire types, because nothing else ties them together.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.service.data
{

    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Decodes a MsgSysPackChangeResult, merging into the passed instance when one is given and
        /// otherwise creating one. Field 1 is a string, fields 2 and 3 are repeated nested
        /// SturctItemInfo messages, and field 4 is a repeated int32 that may arrive packed or
        /// unpacked. Any other field number falls through the switch and is kept as extension data.
        /// </summary>
        private static global::game.service.data.MsgSysPackChangeResult Read(global::game.service.data.MsgSysPackChangeResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this
            // loop consumes exactly one message's fields and then stops.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The caller may pass null, so the object is created the first time any
                        // field arrives. NoteObject runs right after construction so the reader
                        // knows the object before any nested read starts. The same guard is
                        // repeated in every case because the fields can come in any order.
                        if (instance == null)
                        {
                            instance = new global::game.service.data.MsgSysPackChangeResult();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var tmp = source.ReadString();
                            // A null from ReadString leaves the existing Result untouched instead
                            // of clearing it, so merging into a prefilled instance keeps its old
                            // value.
                            if (tmp != null) { instance.Result = tmp; }
                        }
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::game.service.data.MsgSysPackChangeResult();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Items are added to the list held in NewItemInfos, and a local list
                            // is created when that property is null.
                            var list = instance.NewItemInfos;
                            if (list == null) { list = new global::System.Collections.Generic.List<global::game.service.data.SturctItemInfo>(); }
                            // The current field number is saved so that TryReadFieldHeader at the
                            // bottom of the loop keeps reading only while the next header repeats
                            // field 2. At the first different field it leaves that header for the
                            // outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the nested Read build a new SturctItemInfo
                                // for each element, so list entries never share one object.
                                global::game.service.data.SturctItemInfo obj = null;
                                var tmp3 = Read(obj, source);
                                // EndSubItem must get the token from the matching StartSubItem. It
                                // moves the reader to the end of the length-prefixed element even
                                // if the nested Read did not consume every byte.
                                global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                                tmp.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::game.service.data.MsgSysPackChangeResult();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Same pattern as field 2, but the elements go to the list held in
                            // ItemInfos.
                            var list = instance.ItemInfos;
                            if (list == null) { list = new global::System.Collections.Generic.List<global::game.service.data.SturctItemInfo>(); }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::game.service.data.SturctItemInfo obj = null;
                                var tmp3 = Read(obj, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                                tmp.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::game.service.data.MsgSysPackChangeResult();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var list = instance.ItemIds;
                            if (list == null) { list = new global::System.Collections.Generic.List<int>(); }
                            // Wire type String here means the packed form. One length-prefixed
                            // block holds back-to-back varints, so [3, 300] arrives as 22 03 03 AC
                            // 02. HasSubValue keeps reading until that block is used up.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                { list.Add(source.ReadInt32()); }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // The unpacked form repeats the header for each value, so the same
                                // [3, 300] arrives as 20 03 20 AC 02. The do-while reads one value
                                // per header while the headers keep naming field 4.
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        continue;
                }
                // Only field numbers that no case handles get here. The object is still created so
                // the unknown field has somewhere to be stored.
                if (instance == null)
                {
                    instance = new global::game.service.data.MsgSysPackChangeResult();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Stores the raw bytes of the unrecognized field on the instance, so a later Write
                // of the same object can pass it on through AppendExtensionData.
                source.AppendExtensionData(instance);
            }
            // A message with no fields at all, such as a zero-length sub-item, still yields a
            // fresh registered object rather than null.
            if (instance == null)
            {
                instance = new global::game.service.data.MsgSysPackChangeResult();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgTeaseWingData as two optional varint fields, 1 and 2, followed by any kept
        /// unknown fields.
        /// </summary>
        private static void Write(global::game.service.data.MsgTeaseWingData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact types, so a subclass instance throws instead of being
            // written with only the base fields.
            if (instance.GetType() != typeof(global::game.service.data.MsgTeaseWingData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgTeaseWingData), instance.GetType()); }
            // A zero value is left out entirely, because the reader treats a missing field as the
            // default. CharacterId 5 becomes the bytes 08 05: tag (1<<3)|0 followed by the varint
            // 5.
            if (instance.CharacterId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, dest);
            }
            if (instance.TeaseType != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.TeaseType, dest);
            }
            // Unknown fields are written after all known ones, in the order they were stored when
            // read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgTeaseWingData. If a field number appears twice, the later value overwrites
        /// the earlier one, and fields that are absent keep whatever value the instance already
        /// had.
        /// </summary>
        private static global::game.service.data.MsgTeaseWingData Read(global::game.service.data.MsgTeaseWingData instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.CharacterId = source.ReadInt32();
						continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.TeaseType = source.ReadInt32();
						continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgTeaseWingData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgTeaseWingData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgTeaseWingResult with two optional strings, one optional nested wing message
        /// and two optional varints. Each is skipped when it holds its default.
        /// </summary>
        private static void Write(global::game.service.data.MsgTeaseWingResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgTeaseWingResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgTeaseWingResult), instance.GetType()); }
            // Both null and "" produce no field, so the receiver cannot tell the two apart and
            // keeps its own current value.
            if (instance.Result != null && instance.Result != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
            }
            if (instance.ResultMsg != null && instance.ResultMsg != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, dest);
            }
            // The nested message goes out as field 3 with wire type String, tag byte 1A, and
            // StartSubItem arranges the length prefix for the bytes that Write produces in
            // between.
            if (instance.WingInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(instance.WingInfo, dest);
                // The overload is chosen by the static type of WingInfo. The nested bytes must be
                // written only between this StartSubItem and its EndSubItem.
                Write(instance.WingInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
            if (instance.WingGetExp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.WingGetExp, dest);
            }
            if (instance.ExpCri != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.ExpCri, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgTeaseWingResult. The strings and varints behave like the other Read
        /// methods, and field 3 merges into the wing object that is already set.
        /// </summary>
        private static global::game.service.data.MsgTeaseWingResult Read(global::game.service.data.MsgTeaseWingResult instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.Result = tmp; }
                        }
                        continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.ResultMsg = tmp; }
                        }
                        continue;
					case 3:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            // The current WingInfo is handed to the nested Read, so incoming
                            // sub-fields update that object in place. A new object is built only
                            // when WingInfo is null.
                            var tmp = instance.WingInfo;
                            var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp3 = Read(tmp, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                            var tmp4 = tmp3;
                            // The result is assigned back only when it is non-null, so an existing
                            // WingInfo is never replaced by null.
                            if (tmp4 != null) { instance.WingInfo = tmp4; }
                        }
                        continue;
					case 4:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Both int fields are read as varints, matching the Variant headers that
						// Write emits for fields 4 and 5.
						instance.WingGetExp = source.ReadInt32();
						continue;
					case 5:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgTeaseWingResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.ExpCri = source.ReadInt32();
						continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgTeaseWingResult();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgTeaseWingResult();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUnLoadEquipData. Fields 1, 2 and 4 are omitted when zero, and field 3 uses
        /// a different default.
        /// </summary>
        private static void Write(global::game.service.data.MsgUnLoadEquipData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUnLoadEquipData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUnLoadEquipData), instance.GetType()); }
            if (instance.CharacterId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, dest);
            }
            if (instance.EquipPosition != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EquipPosition, dest);
            }
            // For EquipType the skipped value is 1, not 0. A value of 1 produces no bytes, while 0
            // is written as 18 00. A reader that sees no field 3 keeps whatever EquipType its
            // object already holds.
            if (instance.EquipType != (int)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EquipType, dest);
            }
            if (instance.PetId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.PetId, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUnLoadEquipData. Each known field is a plain varint assignment, and field 3
        /// is stored as received, including 0.
        /// </summary>
        private static global::game.service.data.MsgUnLoadEquipData Read(global::game.service.data.MsgUnLoadEquipData instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUnLoadEquipData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.CharacterId = source.ReadInt32();
						continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUnLoadEquipData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EquipPosition = source.ReadInt32();
						continue;
					case 3:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUnLoadEquipData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EquipType = source.ReadInt32();
						continue;
					case 4:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUnLoadEquipData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.PetId = source.ReadInt32();
						continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUnLoadEquipData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUnLoadEquipData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUnLoadEquipResult, whose only known field is the Result string, followed by
        /// any kept unknown fields.
        /// </summary>
        private static void Write(global::game.service.data.MsgUnLoadEquipResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUnLoadEquipResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUnLoadEquipResult), instance.GetType()); }
            if (instance.Result != null && instance.Result != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUnLoadEquipResult. Only field 1 is recognized, and every other field is
        /// kept as extension data.
        /// </summary>
        private static global::game.service.data.MsgUnLoadEquipResult Read(global::game.service.data.MsgUnLoadEquipResult instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUnLoadEquipResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.Result = tmp; }
                        }
                        continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUnLoadEquipResult();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUnLoadEquipResult();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUpLevelHelpOutData with a single varint field, which is left out when it is
        /// zero.
        /// </summary>
        private static void Write(global::game.service.data.MsgUpLevelHelpOutData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUpLevelHelpOutData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUpLevelHelpOutData), instance.GetType()); }
            if (instance.CharacterId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUpLevelHelpOutData. An empty message yields an object whose CharacterId was
        /// never assigned here.
        /// </summary>
        private static global::game.service.data.MsgUpLevelHelpOutData Read(global::game.service.data.MsgUpLevelHelpOutData instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUpLevelHelpOutData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.CharacterId = source.ReadInt32();
						continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUpLevelHelpOutData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUpLevelHelpOutData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUpLevelHelpOutResult with two optional strings and one optional nested
        /// message in field 3.
        /// </summary>
        private static void Write(global::game.service.data.MsgUpLevelHelpOutResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUpLevelHelpOutResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUpLevelHelpOutResult), instance.GetType()); }
            if (instance.Result != null && instance.Result != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
            }
            if (instance.ResultMsg != null && instance.ResultMsg != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, dest);
            }
            // A null RoleHelpOut writes nothing. An object with all fields at their defaults still
            // writes field 3 with a zero-length body, so the reader creates an empty nested
            // object.
            if (instance.RoleHelpOut != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(instance.RoleHelpOut, dest);
                Write(instance.RoleHelpOut, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUpLevelHelpOutResult in the same way as the tease-wing result, with
        /// RoleHelpOut as the nested field that is merged into.
        /// </summary>
        private static global::game.service.data.MsgUpLevelHelpOutResult Read(global::game.service.data.MsgUpLevelHelpOutResult instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUpLevelHelpOutResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.Result = tmp; }
                        }
                        continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUpLevelHelpOutResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.ResultMsg = tmp; }
                        }
                        continue;
					case 3:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUpLevelHelpOutResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            // The existing RoleHelpOut is passed in so repeated or split
                            // occurrences of field 3 merge into one object instead of replacing
                            // it.
                            var tmp = instance.RoleHelpOut;
                            var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp3 = Read(tmp, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                            var tmp4 = tmp3;
                            if (tmp4 != null) { instance.RoleHelpOut = tmp4; }
                        }
                        continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUpLevelHelpOutResult();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUpLevelHelpOutResult();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUseItemData as up to six varint fields. Five of them are skipped at zero,
        /// and EquipType is skipped at 1.
        /// </summary>
        private static void Write(global::game.service.data.MsgUseItemData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUseItemData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUseItemData), instance.GetType()); }
            if (instance.CharacterId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, dest);
            }
            if (instance.ItemId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.ItemId, dest);
            }
            if (instance.ItemCount != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.ItemCount, dest);
            }
            if (instance.EquipPosition != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EquipPosition, dest);
            }
            // As in the unload request, EquipType 1 is the omitted value, and any other value,
            // including 0, is written as field 5 (tag byte 28).
            if (instance.EquipType != (int)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EquipType, dest);
            }
            if (instance.PetId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.PetId, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUseItemData with six varint fields. Any field that is absent keeps the
        /// value the instance started with, which for a new object is whatever its constructor
        /// sets.
        /// </summary>
        private static global::game.service.data.MsgUseItemData Read(global::game.service.data.MsgUseItemData instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.CharacterId = source.ReadInt32();
						continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.ItemId = source.ReadInt32();
						continue;
					case 3:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.ItemCount = source.ReadInt32();
						continue;
					case 4:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EquipPosition = source.ReadInt32();
						continue;
					case 5:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EquipType = source.ReadInt32();
						continue;
					case 6:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemData();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.PetId = source.ReadInt32();
						continue;
				}
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUseItemData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUseItemData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

        /// <summary>
        /// Encodes a MsgUseItemResult: two optional strings, three optional varints and a repeated
        /// nested loot list in field 6.
        /// </summary>
        private static void Write(global::game.service.data.MsgUseItemResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::game.service.data.MsgUseItemResult)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgUseItemResult), instance.GetType()); }
            if (instance.Result != null && instance.Result != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
            }
            if (instance.ResultInfo != null && instance.ResultInfo != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ResultInfo, dest);
            }
            if (instance.ItemType != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.ItemType, dest);
            }
            if (instance.EffectType != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EffectType, dest);
            }
            if (instance.EffectValue != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.EffectValue, dest);
            }
            // A null list writes nothing and an empty list also writes nothing, so the reader
            // cannot distinguish the two.
            if (instance.LootInfo != null)
            {
                var tmp = instance.LootInfo;
                foreach (var item in tmp)
                {
                    // Message elements cannot use the packed form, so each element gets its own
                    // field-6 header (tag byte 32) and length prefix. Two loot entries therefore
                    // produce two separate field-6 records.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Decodes a MsgUseItemResult. The strings and varints merge as in the other Read methods,
        /// and field 6 collects consecutive loot records.
        /// </summary>
        private static global::game.service.data.MsgUseItemResult Read(global::game.service.data.MsgUseItemResult instance, global::ProtoBuf.ProtoReader source)
        {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.Result = tmp; }
                        }
                        continue;
					case 2:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            var tmp = source.ReadString();
                            if (tmp != null) { instance.ResultInfo = tmp; }
                        }
                        continue;
					case 3:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.ItemType = source.ReadInt32();
						continue;
					case 4:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EffectType = source.ReadInt32();
						continue;
					case 5:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.EffectValue = source.ReadInt32();
						continue;
					case 6:
						if (instance == null)
						{
							instance = new global::game.service.data.MsgUseItemResult();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
                        {
                            // Elements are added to the list held in LootInfo, and a local list is
                            // created when that property is null. The saved field number lets the
                            // do-while read back-to-back field-6 records in one pass.
                            var list = instance.LootInfo;
                            if (list == null) { list = new global::System.Collections.Generic.List<global::game.service.data.StructLootInfo>(); }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each loot element is read into a new StructLootInfo because the
                                // nested Read receives null.
                                global::game.service.data.StructLootInfo obj = null;
                                var tmp3 = Read(obj, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                                tmp.Add(tmp3);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
				}
				// Field numbers above 6, or any others this switch does not handle, are preserved
				// here rather than dropped.
				if (instance == null)
				{
					instance = new global::game.service.data.MsgUseItemResult();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
            // Ensures a non-null result even for an empty message, so callers never need to check
            // the return value for null.
            if (instance == null)
            {
                instance = new global::game.service.data.MsgUseItemResult();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            return instance;
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
