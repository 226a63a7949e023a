/*
 * Converts game data records between objects and protobuf binary form through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per record type and the
 * overload chosen by parameter type. Each Write first rejects subclasses, then writes fields in
 * ascending field-number order, skips values that are zero, null or empty, and finishes by
 * re-emitting any stored extension data. Each Read loops over field headers until the current
 * message or sub-item runs out, creates the object only when it first needs one, and sends unknown
 * field numbers into extension data. Nested lists are length-delimited sub-items: Write brackets
 * each child between StartSubItem and EndSubItem, and Read does the same around a call to the
 * child's Read with a null instance. Guild fight data contains screens, and each screen written
 * here contains members, so writing one message walks that whole tree.
 */
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj when the caller passes one, or creates one otherwise; fields present on the
        /// wire overwrite its values and absent fields keep what the instance already had, so
        /// reading into an existing object merges rather than resets.
        /// </summary>
        private static StructGodBeastAttribute Read(StructGodBeastAttribute obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader gives the next field number and gives 0 at the end of the stream or
            // of the sub-item whose limit StartSubItem set, which ends the loop; the wire type it
            // reads stays on the reader for the ReadInt32 or ReadString call that follows.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            // The instance is created on the first field rather than up front so a
                            // caller-supplied object is reused; NoteObject registers the new
                            // instance with the reader before any of its fields are set.
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
                            // Field 1 arrives as header byte 0x08, that is (1 << 3) | 0 for
                            // Variant, followed by a varint, so the bytes 0x08 0x05 set Type to 5.
                            int num = reader.ReadInt32();
                            obj.Type = num;
                        }
                        break;
                    case 2:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
                            int num = reader.ReadInt32();
                            obj.HaveTwoValue = num;
                        }
                        break;
                    case 3:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
                            int num = reader.ReadInt32();
                            obj.MinValue = num;
                        }
                        break;
                    case 4:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
                            int num = reader.ReadInt32();
                            obj.MaxValue = num;
                        }
                        break;
                    default:
                        {

                            // An unrecognised field number is stored on obj as extension data
                            // instead of being skipped, so a later Write of the same object emits
                            // it again through AppendExtensionData.
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            // A message with no fields at all, such as a zero-length sub-item, never enters the
            // switch, so this line is what ensures the result is a fresh default instance and not
            // null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodBeastAttribute(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the five int properties as Variant fields 1 to 5 in that order, each only when
        /// non-zero, followed by any extension data captured by an earlier Read.
        /// </summary>
        private static void Write(StructGodProperty obj, ProtoBuf.ProtoWriter writer)
        {

            // Only the exact type is accepted; an instance of a derived type throws, so fields
            // that only the subclass declares cannot be dropped without notice.
            if ((object)obj.GetType() != typeof(StructGodProperty)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGodProperty), obj.GetType());
            int num = obj.Type;
            // A zero value is left out completely, and a Read into a new object leaves that
            // property at its default; for example, Type 0 and Value 7 write only the bytes 0x10
            // 0x07.
            if (num != 0)
            {
                // The header byte is (field << 3) | wire type, so field 1 with Variant (0) becomes
                // 0x08 and field 2 becomes 0x10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Under standard protobuf int32 encoding a negative value is sign-extended and
                // takes ten varint bytes, while 0 to 127 take one byte.
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.Value;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.Level;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.Exp;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.LevelUpExp;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }


            // Extension data is written after all known fields, so unknown fields read earlier
            // come after the known ones on the way out, whatever position they had on the way in.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Same pattern as the beast attribute Read, with fields 1 to 5 mapped in turn to Type,
        /// Value, Level, Exp and LevelUpExp.
        /// </summary>
        private static StructGodProperty Read(StructGodProperty obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            int num = reader.ReadInt32();
                            obj.Type = num;
                        }
                        break;
                    case 2:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            int num = reader.ReadInt32();
                            obj.Value = num;
                        }
                        break;
                    case 3:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            int num = reader.ReadInt32();
                            obj.Level = num;
                        }
                        break;
                    case 4:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            int num = reader.ReadInt32();
                            obj.Exp = num;
                        }
                        break;
                    case 5:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            int num = reader.ReadInt32();
                            obj.LevelUpExp = num;
                        }
                        break;
                    default:
                        {

                            // Fields above 5 land here and are kept as extension data, which the
                            // Write above appends again after field 5.
                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            // Guarantees a non-null result even when the sub-item held no fields, which Write
            // produces when all five properties are zero and there is no extension data.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGodProperty(), reader);
            return obj;
        }

        /// <summary>
        /// Writes only the AllDinner list, as repeated field 1, with each dinner encoded as its own
        /// length-delimited sub-message.
        /// </summary>
        private static void Write(StructGuildAllDinner obj, ProtoBuf.ProtoWriter writer)
        {

            if ((object)obj.GetType() != typeof(StructGuildAllDinner)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildAllDinner), obj.GetType());
            List<StructGuildDinnerInfo> items = obj.AllDinner;
            // A null list and an empty list both produce no field 1 bytes, so the reader cannot
            // tell them apart.
            if (null != items)
            {
                foreach (StructGuildDinnerInfo item in items)
                {
                    // Each element gets its own header with the String (length-delimited) wire
                    // type: (1 << 3) | 2 gives 0x0A.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem must come before the nested Write and EndSubItem after it,
                    // because the writer uses the token to set the child's length prefix once the
                    // child's bytes are known.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }


            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads repeated field 1 as a run of dinner sub-messages; any other field number goes to
        /// extension data.
        /// </summary>
        private static StructGuildAllDinner Read(StructGuildAllDinner obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildAllDinner(), reader);
                            List<StructGuildDinnerInfo> list = obj.AllDinner;
                            // A new local list is used when the property holds none; the elements
                            // decoded below are added to this list.
                            if (list == null) list = new List<StructGuildDinnerInfo>();
                            // The current field number is kept so TryReadFieldHeader consumes the
                            // next header only when it repeats that number, which lets one pass of
                            // this case read a whole run of consecutive entries.
                            int num = reader.FieldNumber;
                            do
                            {
                                List<StructGuildDinnerInfo> targetList = list;
                                // StartSubItem reads the length prefix and caps the reader there,
                                // so the nested Read sees ReadFieldHeader return 0 exactly at the
                                // element's end.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The null argument, cast to the element type, selects the
                                // dinner-info overload and makes it build a new instance for each
                                // entry.
                                StructGuildDinnerInfo item = Read((StructGuildDinnerInfo)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // Elements are added in wire order; three consecutive field-1
                                // entries give three items in the order they were written.
                                targetList.Add(item);
                            } while (reader.TryReadFieldHeader(num));

                        }
                        break;
                    default:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildAllDinner(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildAllDinner(), reader);
            return obj;
        }

        /// <summary>
        /// Writes fields 1 to 5 and 7 as non-zero ints, field 6 as one unpacked Variant per joined
        /// role, and field 8 as a length-prefixed string.
        /// </summary>
        private static void Write(StructGuildDinnerInfo obj, ProtoBuf.ProtoWriter writer)
        {

            if ((object)obj.GetType() != typeof(StructGuildDinnerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildDinnerInfo), obj.GetType());
            int num = obj.DinnerId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.DinnerType;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.DinnerMaxRoles;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.DinnerContribute;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.DinnerMoney;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            List<int> roles = obj.JoinRoles;
            // Each role gets its own field-6 header with no packing, so roles [3, 9] become 0x30
            // 0x03 0x30 0x09, since (6 << 3) | 0 is 0x30; a zero role is still written, because
            // the zero skip applies only to single fields.
            if (null != roles)
            {
                foreach (int role in roles)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(role, writer);
                }
            }

            num = obj.DinnerOpenTime;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            string str = obj.OpenRoleName;
            // Both null and the empty string are left out, so either comes back as the property's
            // default after a round trip.
            if (null != str && "" != str)
            {
                // Header byte for field 8 as a String is (8 << 3) | 2, which is 0x42, followed by
                // the length and the UTF-8 bytes of the name.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }


            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the dinner-info Write, but field 6 is accepted in both packed and unpacked form,
        /// so input from writers that pack repeated ints also decodes.
        /// </summary>
        private static StructGuildDinnerInfo Read(StructGuildDinnerInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerId = num;
                        }
                        break;
                    case 2:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerType = num;
                        }
                        break;
                    case 3:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerMaxRoles = num;
                        }
                        break;
                    case 4:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerContribute = num;
                        }
                        break;
                    case 5:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerMoney = num;
                        }
                        break;
                    case 6:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            List<int> list = obj.JoinRoles;
                            if (list == null) list = new List<int>();
                            // Any wire type other than String is treated as unpacked, one value
                            // per header; String means packed, one length prefix covering several
                            // varints, e.g. 0x32 0x02 0x03 0x09 holds the two values 3 and 9.
                            if (reader.WireType != ProtoBuf.WireType.String)
                            {
                                // Unpacked values are taken while the following headers repeat
                                // field 6; a different field number between them ends this run,
                                // and a later field-6 header comes back through the switch.
                                int num = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(num));
                            }
                            else
                            {
                                // Opens the packed block so its length limits the loop below to
                                // the block's bytes.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);

                                // HasSubValue stays true while bytes remain inside the block, and
                                // each value is read as a Variant without its own header.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadInt32());
                                }

                                // Closing the block returns the reader to the outer message's
                                // limit; skipping this would leave the outer loop bounded by the
                                // block's length.
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }

                        }
                        break;
                    case 7:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            int num = reader.ReadInt32();
                            obj.DinnerOpenTime = num;
                        }
                        break;
                    case 8:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            string str = reader.ReadString();
                            // A null result leaves the existing name in place rather than clearing
                            // it.
                            if (null != str)
                            {
                                obj.OpenRoleName = str;
                            }

                        }
                        break;
                    default:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildDinnerInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes five int fields and then the screens list as repeated sub-messages on field 6.
        /// </summary>
        private static void Write(StructGuildFightData obj, ProtoBuf.ProtoWriter writer)
        {

            if ((object)obj.GetType() != typeof(StructGuildFightData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildFightData), obj.GetType());
            int num = obj.FightRound;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightOver;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightPeriod;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightRoundTimes;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightStart;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            List<StructGuildFightData.StructGuildFightScreen> screens = obj.FightGuildScreens;
            if (null != screens)
            {
                foreach (StructGuildFightData.StructGuildFightScreen screen in screens)
                {
                    // Field 6 as a String gives header byte (6 << 3) | 2 = 0x32 before each
                    // screen's length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(screen, writer);
                    // This calls the screen overload of Write, which writes that screen's members
                    // in turn, so a single call here writes three levels of nesting.
                    Write(screen, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }


            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 5 as ints and field 6 as a run of screen sub-messages, using the same
        /// sub-item pattern as the dinner list.
        /// </summary>
        private static StructGuildFightData Read(StructGuildFightData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            int num = reader.ReadInt32();
                            obj.FightRound = num;
                        }
                        break;
                    case 2:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            int num = reader.ReadInt32();
                            obj.FightOver = num;
                        }
                        break;
                    case 3:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            int num = reader.ReadInt32();
                            obj.FightPeriod = num;
                        }
                        break;
                    case 4:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            int num = reader.ReadInt32();
                            obj.FightRoundTimes = num;
                        }
                        break;
                    case 5:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            int num = reader.ReadInt32();
                            obj.FightStart = num;
                        }
                        break;
                    case 6:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            List<StructGuildFightData.StructGuildFightScreen> list = obj.FightGuildScreens;
                            if (list == null) list = new List<StructGuildFightData.StructGuildFightScreen>();
                            // As in the dinner list, the saved field number limits
                            // TryReadFieldHeader to consecutive field-6 entries.
                            int num = reader.FieldNumber;
                            do
                            {
                                List<StructGuildFightData.StructGuildFightScreen> targetList = list;
                                // The length prefix bounds the nested screen Read, and EndSubItem
                                // after it checks that the sub-item was fully consumed and
                                // restores the outer limit.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The null cast picks the screen overload of Read and gives each
                                // entry a new instance.
                                StructGuildFightData.StructGuildFightScreen item = Read((StructGuildFightData.StructGuildFightScreen)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                targetList.Add(item);
                            } while (reader.TryReadFieldHeader(num));

                        }
                        break;
                    default:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData(), reader);
            return obj;
        }

        /// <summary>
        /// Writes one guild's fight member record: field 2 is the guild name string, and all other
        /// fields are non-zero ints.
        /// </summary>
        private static void Write(StructGuildFightData.StructGuildFightMember obj, ProtoBuf.ProtoWriter writer)
        {

            if ((object)obj.GetType() != typeof(StructGuildFightData.StructGuildFightMember)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildFightData.StructGuildFightMember), obj.GetType());
            int num = obj.GuildId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            string str = obj.GuildName;
            // An empty or null guild name is left out, the same rule as OpenRoleName.
            if (null != str && "" != str)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }

            // A FightResult of 0 is not written, so a reader cannot tell an explicit 0 from a
            // missing value.
            num = obj.FightResult;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightGroupId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightHp;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightMaxHp;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightAtk;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            // FightChangeHp can be negative, and a negative value is written as a ten-byte varint;
            // only exactly 0 is skipped.
            num = obj.FightChangeHp;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }


            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the member Write: field 2 is read as a string and the other known fields as
        /// Variant ints.
        /// </summary>
        private static StructGuildFightData.StructGuildFightMember Read(StructGuildFightData.StructGuildFightMember obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.GuildId = num;
                        }
                        break;
                    case 2:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            // ReadString decodes the length-prefixed UTF-8 payload of field 2.
                            string str = reader.ReadString();
                            // A null result keeps the existing guild name unchanged.
                            if (null != str)
                            {
                                obj.GuildName = str;
                            }

                        }
                        break;
                    case 3:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightResult = num;
                        }
                        break;
                    case 4:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightGroupId = num;
                        }
                        break;
                    case 5:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightHp = num;
                        }
                        break;
                    case 6:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightMaxHp = num;
                        }
                        break;
                    case 7:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightAtk = num;
                        }
                        break;
                    case 8:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            int num = reader.ReadInt32();
                            obj.FightChangeHp = num;
                        }
                        break;
                    default:
                        {

                            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
                            // Fields above 8 land here and are stored on the member, to be
                            // appended after field 8 the next time it is written.
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }

            }
            // A member sub-item with no fields still produces a default member, so an empty entry
            // still counts as a list element.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new StructGuildFightData.StructGuildFightMember(), reader);
            return obj;
        }

        /// <summary>
        /// Writes field 1, then the member list as field 2, then ints 3 to 7; output follows
        /// field-number order, so the members appear between FightRound and FightScreenId on the
        /// wire.
        /// </summary>
        private static void Write(StructGuildFightData.StructGuildFightScreen obj, ProtoBuf.ProtoWriter writer)
        {

            if ((object)obj.GetType() != typeof(StructGuildFightData.StructGuildFightScreen)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGuildFightData.StructGuildFightScreen), obj.GetType());
            int num = obj.FightRound;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            List<StructGuildFightData.StructGuildFightMember> members = obj.FightGuild;
            // A null member list writes nothing; each non-null element becomes its own
            // length-delimited sub-message.
            if (null != members)
            {
                foreach (StructGuildFightData.StructGuildFightMember member in members)
                {
                    // Field 2 as a String gives header byte (2 << 3) | 2 = 0x12 before each
                    // member's length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member, writer);
                    // Calls the member overload of Write between StartSubItem and EndSubItem, the
                    // same pairing used for screens and dinners.
                    Write(member, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            num = obj.FightScreenId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightGroupId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightStatus;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            num = obj.FightRoundTimes;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            // FightRounds is field 7 and FightRoundTimes is field 6; they are separate fields,
            // each skipped when 0.
            num = obj.FightRounds;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }


            // Unknown fields kept from an earlier read of this screen are written after field 7.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

}
