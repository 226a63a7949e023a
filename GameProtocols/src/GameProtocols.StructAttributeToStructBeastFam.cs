/*
 * Converts several game data messages to and from the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel class. Each Write
 * overload first rejects any runtime subtype. It then emits each member that differs from its
 * default as a numbered field, using either a varint or a length-delimited wire type, and finally
 * appends any stored extension data. Each Read overload loops over field headers until the message
 * ends. It creates and registers the instance when the first field arrives and stores unknown
 * field numbers as extension data. Nested and repeated members are bracketed by
 * StartSubItem/EndSubItem calls, so the matching overloads here can be called recursively. Every
 * Write/Read pair must agree on field numbers, wire types and default values, because an omitted
 * field is simply absent from the stream.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;

namespace game.service.data
{

    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes up to nine int32 members as varint fields 1 through 9, in field-number order, and
        /// leaves out any member equal to zero. For example, Type = 5 and MinValue = -1 with
        /// everything else zero produce 0x08 0x05 for field 1. Field 3 then follows as 0x18 and ten
        /// varint bytes, because a negative int32 is sign-extended to 64 bits in the protobuf
        /// varint encoding.
        /// </summary>
        private static void Write(StructAttribute instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact StructAttribute type is accepted. A derived type would carry members
            // that this field list does not cover, so it is rejected with an exception instead of
            // being written partially.
            if (((object)(instance)).GetType() != typeof(StructAttribute)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructAttribute), ((object)(instance)).GetType());
            int _Type = instance.Type;
            // A zero value is never written, so a reader that receives no field 1 keeps whatever
            // Type value its instance already had or was constructed with.
            if (_Type != (int)0)
            {
                // The header is one varint holding (fieldNumber << 3) | wireType. For field 1 with
                // Variant (0), that is the single byte 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Type, writer);
            }
            int _HaveTwoValue = instance.HaveTwoValue;
            if (_HaveTwoValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HaveTwoValue, writer);
            }
            int _MinValue = instance.MinValue;
            if (_MinValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinValue, writer);
            }
            int _MaxValue = instance.MaxValue;
            if (_MaxValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxValue, writer);
            }
            int _MinTempletValue = instance.MinTempletValue;
            if (_MinTempletValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinTempletValue, writer);
            }
            int _MaxTempletValue = instance.MaxTempletValue;
            if (_MaxTempletValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxTempletValue, writer);
            }
            int _AttributeStar = instance.AttributeStar;
            if (_AttributeStar != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_AttributeStar, writer);
            }
            int _MinTempletValue2 = instance.MinTempletValue2;
            if (_MinTempletValue2 != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinTempletValue2, writer);
            }
            int _MaxTempletValue2 = instance.MaxTempletValue2;
            if (_MaxTempletValue2 != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxTempletValue2, writer);
            }
            // Writes out any unknown fields that an earlier Read stored through
            // AppendExtensionData, so data the reader did not recognise can be emitted again after
            // the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads fields until the end of the current message or sub-item and returns the filled
        /// instance. When a non-null instance is passed in, fields present in the stream overwrite
        /// its members and absent fields leave them unchanged. When null is passed, a new object is
        /// created.
        /// </summary>
        private static StructAttribute Read(StructAttribute instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the data or at the end of the enclosing
            // sub-item, which stops the loop. Any positive value is the field number of the next
            // field.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The object is created on the first field and not before the loop. Every
                        // case repeats this null check because the fields may arrive in any order.
                        if (instance == null)
                        {
                            // NoteObject registers the new object with the reader right after it
                            // is constructed, before any of its members are filled.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        // Repeated occurrences of the same field number are allowed. Each one
                        // overwrites the member, so the last value in the stream wins.
                        instance.Type = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.HaveTwoValue = reader.ReadInt32();
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MinValue = reader.ReadInt32();
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MaxValue = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MinTempletValue = reader.ReadInt32();
                        break;
                    case 6:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MaxTempletValue = reader.ReadInt32();
                        break;
                    case 7:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.AttributeStar = reader.ReadInt32();
                        break;
                    case 8:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MinTempletValue2 = reader.ReadInt32();
                        break;
                    case 9:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        instance.MaxTempletValue2 = reader.ReadInt32();
                        break;
                    // Field numbers outside 1 to 9 are not errors. The reader keeps the raw field
                    // data on the instance's extension storage, so the matching Write call can
                    // append it again.
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            // A message with no fields at all, such as an empty sub-item, still returns a fresh,
            // registered instance and never null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new StructAttribute(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes fields 1 through 20 in order. They cover int32 and uint64 varints, a string, a
        /// two-value enum, a repeated int32 list and a repeated nested message list. Each member is
        /// skipped when it equals its default.
        /// </summary>
        private static void Write(StructBattlefieldUserInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects any subclass of StructBattlefieldUserInfo, because only the members listed
            // below would reach the stream.
            if (((object)(instance)).GetType() != typeof(StructBattlefieldUserInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBattlefieldUserInfo), ((object)(instance)).GetType());
            int _RoleId = instance.RoleId;
            if (_RoleId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_RoleId, writer);
            }
            string _RoleName = instance.RoleName;
            // Null and the empty string are both omitted, so after a round trip neither can be
            // told apart from an absent name.
            if (_RoleName != null && _RoleName != "")
            {
                // Field 2 uses the String wire type (length-delimited), giving the tag byte 0x12,
                // followed by the UTF-8 byte length and then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_RoleName, writer);
            }
            StructBattlefieldUserInfo.HordeType _Horde = instance.Horde;
            // ATTACK_HORDE counts as the default and is never written. In practice only
            // DEFEND_HORDE reaches the wire, as the value 2 in field 3 (tag 0x18 0x02).
            if (_Horde != StructBattlefieldUserInfo.HordeType.ATTACK_HORDE)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // The enum is written through an explicit mapping to wire numbers, not through a
                // cast, so the C# numeric values of the enum members do not have to equal 1 and 2.
                switch (_Horde)
                {
                    case StructBattlefieldUserInfo.HordeType.ATTACK_HORDE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                        break;
                    case StructBattlefieldUserInfo.HordeType.DEFEND_HORDE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                        break;
                    default:
                        // Any value outside the two named members, for example one produced by
                        // casting an arbitrary int, makes the writer throw instead of writing an
                        // undefined number.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, _Horde);
                        break;
                }
            }
            int _Position = instance.Position;
            if (_Position != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Position, writer);
            }
            // RemainHp is unsigned 64-bit, so it is written with WriteUInt64. Large values take up
            // to ten varint bytes, while a value of 300 takes two bytes (0xAC 0x02).
            ulong _RemainHp = instance.RemainHp;
            if (_RemainHp != (ulong)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(_RemainHp, writer);
            }
            int _RemainMp = instance.RemainMp;
            if (_RemainMp != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_RemainMp, writer);
            }
            int _SkillId = instance.SkillId;
            if (_SkillId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_SkillId, writer);
            }
            int _Profession = instance.Profession;
            if (_Profession != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Profession, writer);
            }
            // The list is written unpacked, with one field-9 header before each element. For
            // example, [3, 7] becomes 0x48 0x03 0x48 0x07. A null list and an empty list both
            // write nothing.
            List<int> _BuffList = instance.BuffList;
            if (_BuffList != null)
            {
                List<int> bufflist = _BuffList;
                foreach (int item in bufflist)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // HpChange and the other signed members below may be negative. Like any negative int32
            // varint, they cost ten bytes on the wire.
            int _HpChange = instance.HpChange;
            if (_HpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HpChange, writer);
            }
            int _MpChange = instance.MpChange;
            if (_MpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MpChange, writer);
            }
            int _Hit = instance.Hit;
            if (_Hit != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Hit, writer);
            }
            int _HpHurt = instance.HpHurt;
            if (_HpHurt != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HpHurt, writer);
            }
            int _ImmuneHurt = instance.ImmuneHurt;
            if (_ImmuneHurt != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_ImmuneHurt, writer);
            }
            int _IsSkipFight = instance.IsSkipFight;
            if (_IsSkipFight != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_IsSkipFight, writer);
            }
            int _IsBeCri = instance.IsBeCri;
            if (_IsBeCri != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_IsBeCri, writer);
            }
            // Each element becomes its own field 17 with the length-delimited wire type. The tag
            // (17 << 3) | 2 = 138 does not fit in seven bits, so it is encoded as the two bytes
            // 0x8A 0x01.
            List<StructTiggerBuff> _TiggerBuff = instance.TiggerBuff;
            if (_TiggerBuff != null)
            {
                List<StructTiggerBuff> tiggerbuff = _TiggerBuff;
                foreach (StructTiggerBuff item in tiggerbuff)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the nested message, and
                    // EndSubItem closes it with the returned token after the StructTiggerBuff
                    // overload of Write has filled it. The token must be passed back to EndSubItem
                    // in matching order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            int _Armor = instance.Armor;
            if (_Armor != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Armor, writer);
            }
            int _GodHpChange = instance.GodHpChange;
            if (_GodHpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_GodHpChange, writer);
            }
            int _SkillGetHpChange = instance.SkillGetHpChange;
            if (_SkillGetHpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_SkillGetHpChange, writer);
            }
            // Appends stored unknown fields after field 20, so they are written again in this
            // message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a StructBattlefieldUserInfo using the same lazy-creation loop as the other Read
        /// overloads. It also accepts either the packed or the unpacked form of BuffList, and it
        /// reads TiggerBuff elements as nested sub-messages.
        /// </summary>
        private static StructBattlefieldUserInfo Read(StructBattlefieldUserInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            // _Horde is declared outside the loop and only assigned inside the field 3 case. Each
            // field 3 that is read replaces the previous value, so the last one wins.
            StructBattlefieldUserInfo.HordeType _Horde = default(StructBattlefieldUserInfo.HordeType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.RoleId = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        {
                            string _RoleName = reader.ReadString();
                            // Assigns RoleName only when ReadString returns a non-null value. An
                            // empty string read from the wire is still assigned.
                            if (_RoleName != null)
                            {
                                instance.RoleName = _RoleName;
                            }
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        {
                            // Maps the wire number back to the enum: 1 becomes ATTACK_HORDE and 2
                            // becomes DEFEND_HORDE. Any other number, such as 0 or 3, makes the
                            // reader throw through ThrowEnumException.
                            int _enum = reader.ReadInt32();
                            switch (_enum)
                            {
                                case 1: _Horde = StructBattlefieldUserInfo.HordeType.ATTACK_HORDE; break;
                                case 2: _Horde = StructBattlefieldUserInfo.HordeType.DEFEND_HORDE; break;
                                default: reader.ThrowEnumException(typeof(StructBattlefieldUserInfo.HordeType), _enum); break;
                            }
                        }
                        instance.Horde = _Horde;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.Position = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.RemainHp = reader.ReadUInt64();
                        break;
                    case 6:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.RemainMp = reader.ReadInt32();
                        break;
                    case 7:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.SkillId = reader.ReadInt32();
                        break;
                    case 8:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.Profession = reader.ReadInt32();
                        break;
                    case 9:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        // Elements are added to the instance's existing list when there is one, so
                        // reading into a pre-filled instance extends that list rather than
                        // replacing it.
                        List<int> _BuffList = instance.BuffList;
                        if (_BuffList == null)
                        {
                            _BuffList = new List<int>();
                        }
                        // Handles the unpacked form, which is what Write produces. After the first
                        // value, TryReadFieldHeader consumes the next header only if it is field 9
                        // again. For example, 0x48 0x03 0x48 0x07 0x50 … yields [3, 7] and stops
                        // before field 10.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num4 = reader.FieldNumber;
                            do
                            {
                                _BuffList.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(num4));
                        }
                        else
                        {
                            // Handles the packed form, in which one length-delimited field 9 holds
                            // consecutive varints. HasSubValue keeps returning true until the
                            // sub-item's length is used up, and EndSubItem then returns the reader
                            // to the outer message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                _BuffList.Add(reader.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    case 10:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.HpChange = reader.ReadInt32();
                        break;
                    case 11:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.MpChange = reader.ReadInt32();
                        break;
                    case 12:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.Hit = reader.ReadInt32();
                        break;
                    case 13:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.HpHurt = reader.ReadInt32();
                        break;
                    case 14:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.ImmuneHurt = reader.ReadInt32();
                        break;
                    case 15:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.IsSkipFight = reader.ReadInt32();
                        break;
                    case 16:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.IsBeCri = reader.ReadInt32();
                        break;
                    case 17:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        List<StructTiggerBuff> _TiggerBuff = instance.TiggerBuff;
                        if (_TiggerBuff == null)
                        {
                            _TiggerBuff = new List<StructTiggerBuff>();
                        }
                        {
                            // Reads consecutive field-17 entries. Each one is bounded by
                            // StartSubItem/EndSubItem so that the nested Read stops at that
                            // element's length. Passing null makes the StructTiggerBuff overload
                            // create a new object for every element.
                            int num7 = reader.FieldNumber;
                            do
                            {
                                List<StructTiggerBuff> tiggerbuff = _TiggerBuff;
                                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                StructTiggerBuff item = Read((StructTiggerBuff)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(value, reader);
                                tiggerbuff.Add(item);
                            } while (reader.TryReadFieldHeader(num7));
                        }
                        break;
                    case 18:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.Armor = reader.ReadInt32();
                        break;
                    case 19:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.GodHpChange = reader.ReadInt32();
                        break;
                    case 20:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        instance.SkillGetHpChange = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
                        }
                        // Unknown field numbers, meaning anything other than 1 to 20, are kept as
                        // extension data instead of being dropped.
                        reader.AppendExtensionData(instance);
                        break;
                }
            // An empty message still produces a registered instance, so the caller never receives
            // null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBattlefieldUserInfo(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes a bare HordeType as field 1, using the same 1/2 wire numbers as the Horde member.
        /// Unlike the member path, this method always writes the value, even ATTACK_HORDE.
        /// </summary>
        private static void Write(StructBattlefieldUserInfo.HordeType instance, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (instance)
            {
                case StructBattlefieldUserInfo.HordeType.ATTACK_HORDE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                case StructBattlefieldUserInfo.HordeType.DEFEND_HORDE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                default:
                    // A value that is neither named member throws instead of being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
                    break;
            }
        }
        /// <summary>
        /// Reads one varint that is already positioned after its field header and converts it to
        /// HordeType: 1 gives ATTACK_HORDE and 2 gives DEFEND_HORDE. Any other number throws before
        /// anything is returned.
        /// </summary>
        private static StructBattlefieldUserInfo.HordeType Read(StructBattlefieldUserInfo.HordeType instance, global::ProtoBuf.ProtoReader reader)
        {
            StructBattlefieldUserInfo.HordeType _Horde = default(StructBattlefieldUserInfo.HordeType);
            int _enum = reader.ReadInt32();
            switch (_enum)
            {
                case 1: _Horde = StructBattlefieldUserInfo.HordeType.ATTACK_HORDE; break;
                case 2: _Horde = StructBattlefieldUserInfo.HordeType.DEFEND_HORDE; break;
                default: reader.ThrowEnumException(typeof(StructBattlefieldUserInfo.HordeType), _enum); break;
            }
            return _Horde;
        }
        /// <summary>
        /// Writes eight int32 members as varint fields 1 through 8. Fields 1 to 7 are omitted when
        /// they are zero. BeastBossStats is compared against 1 instead.
        /// </summary>
        private static void Write(StructBeastFam instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects subclasses, because only the eight listed members would be serialized.
            if (((object)(instance)).GetType() != typeof(StructBeastFam)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBeastFam), ((object)(instance)).GetType());
            int _BeastFamTimes = instance.BeastFamTimes;
            if (_BeastFamTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastFamTimes, writer);
            }
            int _BeastRefreshTimes = instance.BeastRefreshTimes;
            if (_BeastRefreshTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastRefreshTimes, writer);
            }
            int _BeastFreeRefreshTime = instance.BeastFreeRefreshTime;
            if (_BeastFreeRefreshTime != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastFreeRefreshTime, writer);
            }
            int _BeastRefreshId = instance.BeastRefreshId;
            if (_BeastRefreshId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastRefreshId, writer);
            }
            int _BeastSummonId = instance.BeastSummonId;
            if (_BeastSummonId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastSummonId, writer);
            }
            int _BeastBossRemindHp = instance.BeastBossRemindHp;
            if (_BeastBossRemindHp != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossRemindHp, writer);
            }
            int _BeastBossFightTime = instance.BeastBossFightTime;
            if (_BeastBossFightTime != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossFightTime, writer);
            }
            int _BeastBossStats = instance.BeastBossStats;
            // The default for this member is 1, not 0. A value of 1 is left out, and a value of 0
            // is written explicitly as 0x40 0x00. A reader that sees no field 8 leaves
            // BeastBossStats at whatever value a new StructBeastFam starts with.
            if (_BeastBossStats != (int)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossStats, writer);
            }
            // Re-emits any unknown fields stored from an earlier read, placing them after field 8.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads a StructBeastFam, creating and registering it on the first field. Every field,
        /// including field 8, is copied straight from the stream without any default handling.
        /// </summary>
        private static StructBeastFam Read(StructBeastFam instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastFamTimes = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastRefreshTimes = reader.ReadInt32();
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastFreeRefreshTime = reader.ReadInt32();
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastRefreshId = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastSummonId = reader.ReadInt32();
                        break;
                    case 6:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastBossRemindHp = reader.ReadInt32();
                        break;
                    case 7:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        instance.BeastBossFightTime = reader.ReadInt32();
                        break;
                    case 8:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        // An explicit 0 on the wire is stored as 0. This is the only way a zero
                        // BeastBossStats arrives, because Write omits only the value 1.
                        instance.BeastBossStats = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
                        }
                        // Field numbers beyond 8 are kept as extension data, so they survive a
                        // Read followed by a Write.
                        reader.AppendExtensionData(instance);
                        break;
                }
            // Ensures that even an empty StructBeastFam message returns a non-null, registered
            // object.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new StructBeastFam(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Writes seven int32 members as varint fields 1 through 7, followed by StartTime and
        /// EndTime as length-delimited string fields 8 and 9. Zero integers and null or empty
        /// strings are omitted.
        /// </summary>
        private static void Write(StructBlackMarketGoodsInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects subclasses, so that no members are silently lost from the stream.
            if (((object)(instance)).GetType() != typeof(StructBlackMarketGoodsInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBlackMarketGoodsInfo), ((object)(instance)).GetType());
            int _Id = instance.Id;
            if (_Id != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Id, writer);
            }
            int _ItemId = instance.ItemId;
            if (_ItemId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_ItemId, writer);
            }
            int _Counts = instance.Counts;
            if (_Counts != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Counts, writer);
            }
            int _TotalLeftTimes = instance.TotalLeftTimes;
            if (_TotalLeftTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_TotalLeftTimes, writer);
            }
            int _MyLeftTimes = instance.MyLeftTimes;
            if (_MyLeftTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MyLeftTimes, writer);
            }
            // Off is written only when it is non-zero. A negative value still uses the ten-byte
            // varint form of a negative int32.
            int _Off = instance.Off;
            if (_Off != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Off, writer);
            }
            int _Price = instance.Price;
            if (_Price != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Price, writer);
            }
            // The time text is written as it is, without parsing or validation. Null and the empty
            // string are both omitted, and the tag for field 8 with the String wire type is 0x42.
            string _StartTime = instance.StartTime;
            if (_StartTime != null && _StartTime != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_StartTime, writer);
            }
            // Field 9 with the String wire type has the tag 0x4A. As with StartTime, an empty
            // EndTime is indistinguishable from an absent one.
            string _EndTime = instance.EndTime;
            if (_EndTime != null && _EndTime != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_EndTime, writer);
            }
            // Appends any extension data stored on the instance, so that unknown fields follow
            // field 9 in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
