#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;

namespace game.service.data
{

    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes fields 1 to 9 in ascending order, each as an Int32 varint and only when non-zero,
        /// followed by any kept unknown fields. The reader accepts the fields in any order.
        /// </summary>
        private static void Write(StructAttribute a, global::ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. A subclass is refused because only the fields
            // listed here would be written, and its own members would silently drop out of the
            // message.
            if (((object)(a)).GetType() != typeof(StructAttribute)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructAttribute), ((object)(a)).GetType());
            int _Type = a.Type;
            // Zero is the default and is not written, so a reader that sees no field 1 keeps its
            // own value. A negative Int32 is sign-extended to 64 bits as a varint and costs 10
            // bytes; for example, -1 takes 10 bytes where 1 takes 1.
            if (_Type != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Type, b);
            }
            int _HaveTwoValue = a.HaveTwoValue;
            if (_HaveTwoValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HaveTwoValue, b);
            }
            int _MinValue = a.MinValue;
            if (_MinValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinValue, b);
            }
            int _MaxValue = a.MaxValue;
            if (_MaxValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxValue, b);
            }
            int _MinTempletValue = a.MinTempletValue;
            if (_MinTempletValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinTempletValue, b);
            }
            int _MaxTempletValue = a.MaxTempletValue;
            if (_MaxTempletValue != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxTempletValue, b);
            }
            int _AttributeStar = a.AttributeStar;
            if (_AttributeStar != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_AttributeStar, b);
            }
            int _MinTempletValue2 = a.MinTempletValue2;
            if (_MinTempletValue2 != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MinTempletValue2, b);
            }
            int _MaxTempletValue2 = a.MaxTempletValue2;
            if (_MaxTempletValue2 != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MaxTempletValue2, b);
            }
            // Unknown fields kept by an earlier Read are written after all known fields. They
            // survive a read-write round trip, though their position in the message may change.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        private static StructAttribute Read(StructAttribute a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop.
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The object is created on the first field, and NoteObject registers it
                        // with the reader straight away. When a caller passes an instance, fields
                        // are merged into it, and fields absent from the message keep their
                        // current values.
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.Type = b.ReadInt32();
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.HaveTwoValue = b.ReadInt32();
                        break;
                    case 3:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MinValue = b.ReadInt32();
                        break;
                    case 4:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MaxValue = b.ReadInt32();
                        break;
                    case 5:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MinTempletValue = b.ReadInt32();
                        break;
                    case 6:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MaxTempletValue = b.ReadInt32();
                        break;
                    case 7:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.AttributeStar = b.ReadInt32();
                        break;
                    case 8:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MinTempletValue2 = b.ReadInt32();
                        break;
                    case 9:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        a.MaxTempletValue2 = b.ReadInt32();
                        break;
                    default:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
                        }
                        // Field numbers this reader does not know are stored on the object instead
                        // of being skipped, so Write can emit them again.
                        b.AppendExtensionData(a);
                        break;
                }
            // A message with no fields still yields a new instance, never null. An instance passed
            // in is returned as it came if no field was read.
            if (a == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(a = new StructAttribute(), b);
            }
            return a;
        }
        /// <summary>
        /// Writes fields 1 to 20 in ascending order. BuffList and TiggerBuff repeat their header
        /// once per item, and every scalar is skipped at its default.
        /// </summary>
        private static void Write(StructBattlefieldUserInfo a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)(a)).GetType() != typeof(StructBattlefieldUserInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBattlefieldUserInfo), ((object)(a)).GetType());
            int _RoleId = a.RoleId;
            if (_RoleId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_RoleId, b);
            }
            string _RoleName = a.RoleName;
            // Null and "" are both skipped, so after a round trip they cannot be told apart.
            if (_RoleName != null && _RoleName != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(_RoleName, b);
            }
            StructBattlefieldUserInfo.HordeType _Horde = a.Horde;
            // ATK is the default and is not written, yet ATK goes on the wire as 1, not 0. An
            // absent field 3 leaves Horde as the object already holds it. ATK therefore
            // round-trips only when a new StructBattlefieldUserInfo starts as ATK. Any value other
            // than ATK or DEF throws inside the switch.
            if (_Horde != StructBattlefieldUserInfo.HordeType.ATTACK_HORDE)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                switch (_Horde)
                {
                    case StructBattlefieldUserInfo.HordeType.ATTACK_HORDE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    case StructBattlefieldUserInfo.HordeType.DEFEND_HORDE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, _Horde);
                        break;
                }
            }
            int _Position = a.Position;
            if (_Position != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Position, b);
            }
            ulong _RemainHp = a.RemainHp;
            // RemainHp is unsigned 64-bit and goes on the wire as a UInt64 varint of 1 to 10
            // bytes; for example, 300 takes 2 bytes and 100000 takes 3.
            if (_RemainHp != (ulong)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt64(_RemainHp, b);
            }
            int _RemainMp = a.RemainMp;
            if (_RemainMp != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_RemainMp, b);
            }
            int _SkillId = a.SkillId;
            if (_SkillId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_SkillId, b);
            }
            int _Profession = a.Profession;
            if (_Profession != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Profession, b);
            }
            List<int> _BuffList = a.BuffList;
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart. Items are written unpacked, one field-9 header per value, and zeros are
            // written too.
            if (_BuffList != null)
            {
                List<int> bufflist = _BuffList;
                foreach (int item in bufflist)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
                }
            }
            int _HpChange = a.HpChange;
            if (_HpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HpChange, b);
            }
            int _MpChange = a.MpChange;
            if (_MpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MpChange, b);
            }
            int _Hit = a.Hit;
            if (_Hit != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Hit, b);
            }
            int _HpHurt = a.HpHurt;
            if (_HpHurt != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_HpHurt, b);
            }
            int _ImmuneHurt = a.ImmuneHurt;
            if (_ImmuneHurt != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_ImmuneHurt, b);
            }
            int _IsSkipFight = a.IsSkipFight;
            if (_IsSkipFight != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_IsSkipFight, b);
            }
            int _IsBeCri = a.IsBeCri;
            if (_IsBeCri != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_IsBeCri, b);
            }
            List<StructTiggerBuff> _TiggerBuff = a.TiggerBuff;
            if (_TiggerBuff != null)
            {
                List<StructTiggerBuff> tiggerbuff = _TiggerBuff;
                foreach (StructTiggerBuff item in tiggerbuff)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
                    // A nested message is length-prefixed, which is why field 17 uses
                    // WireType.String. StartSubItem opens the prefix, and EndSubItem must close it
                    // with the same token after Write has finished.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    Write(item, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            int _Armor = a.Armor;
            if (_Armor != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Armor, b);
            }
            int _GodHpChange = a.GodHpChange;
            if (_GodHpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_GodHpChange, b);
            }
            int _SkillGetHpChange = a.SkillGetHpChange;
            if (_SkillGetHpChange != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_SkillGetHpChange, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Fields may arrive in any order. Repeated scalar fields overwrite one another, so the
        /// last occurrence wins, while repeated list fields accumulate.
        /// </summary>
        private static StructBattlefieldUserInfo Read(StructBattlefieldUserInfo a, global::ProtoBuf.ProtoReader b)
        {
            // Declared outside the loop so it is definitely assigned when copied to Horde. If
            // field 3 occurs more than once, the last valid value wins.
            StructBattlefieldUserInfo.HordeType _Horde = default(StructBattlefieldUserInfo.HordeType);
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.RoleId = b.ReadInt32();
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        {
                            string _RoleName = b.ReadString();
                            // Only a non-null result is assigned. Otherwise RoleName keeps the
                            // value it had before this field was read.
                            if (_RoleName != null)
                            {
                                a.RoleName = _RoleName;
                            }
                        }
                        break;
                    case 3:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        {
                            int _enum = b.ReadInt32();
                            switch (_enum)
                            {
                                case 1: _Horde = StructBattlefieldUserInfo.HordeType.ATTACK_HORDE; break;
                                case 2: _Horde = StructBattlefieldUserInfo.HordeType.DEFEND_HORDE; break;
                                default: b.ThrowEnumException(typeof(StructBattlefieldUserInfo.HordeType), _enum); break;
                            }
                        }
                        a.Horde = _Horde;
                        break;
                    case 4:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.Position = b.ReadInt32();
                        break;
                    case 5:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.RemainHp = b.ReadUInt64();
                        break;
                    case 6:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.RemainMp = b.ReadInt32();
                        break;
                    case 7:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.SkillId = b.ReadInt32();
                        break;
                    case 8:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.Profession = b.ReadInt32();
                        break;
                    case 9:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        // Decoded values are appended to whatever BuffList already holds. Reading
                        // into a filled object merges the lists instead of replacing them, and a
                        // field that appears in several runs keeps adding.
                        List<int> _BuffList = a.BuffList;
                        if (_BuffList == null)
                        {
                            _BuffList = new List<int>();
                        }
                        // BuffList accepts both encodings. One is a header per item, which is what
                        // Write emits. The other is the packed form: a single length-delimited
                        // block of varints. Both append to the same list, so a message that mixes
                        // them still collects every item in wire order.
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num4 = b.FieldNumber;
                            do
                            {
                                _BuffList.Add(b.ReadInt32());
                            } while (b.TryReadFieldHeader(num4));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                                _BuffList.Add(b.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        break;
                    case 10:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.HpChange = b.ReadInt32();
                        break;
                    case 11:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.MpChange = b.ReadInt32();
                        break;
                    case 12:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.Hit = b.ReadInt32();
                        break;
                    case 13:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.HpHurt = b.ReadInt32();
                        break;
                    case 14:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.ImmuneHurt = b.ReadInt32();
                        break;
                    case 15:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.IsSkipFight = b.ReadInt32();
                        break;
                    case 16:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.IsBeCri = b.ReadInt32();
                        break;
                    case 17:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        // As with BuffList, each nested StructTiggerBuff is appended after the
                        // entries already present.
                        List<StructTiggerBuff> _TiggerBuff = a.TiggerBuff;
                        if (_TiggerBuff == null)
                        {
                            _TiggerBuff = new List<StructTiggerBuff>();
                        }
                        {
                            int num7 = b.FieldNumber;
                            do
                            {
                                List<StructTiggerBuff> tiggerbuff = _TiggerBuff;
                                // The sub-item token bounds Read to the nested message's length.
                                // EndSubItem must receive the token from this StartSubItem call.
                                // Passing null makes Read build a fresh StructTiggerBuff for each
                                // entry instead of reusing one.
                                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(b);
                                StructTiggerBuff item = Read((StructTiggerBuff)null, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(value, b);
                                tiggerbuff.Add(item);
                            } while (b.TryReadFieldHeader(num7));
                        }
                        break;
                    case 18:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.Armor = b.ReadInt32();
                        break;
                    case 19:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.GodHpChange = b.ReadInt32();
                        break;
                    case 20:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        a.SkillGetHpChange = b.ReadInt32();
                        break;
                    default:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            if (a == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(a = new StructBattlefieldUserInfo(), b);
            }
            return a;
        }
        /// <summary>
        /// Unlike the Horde member of StructBattlefieldUserInfo, this writer always emits field 1,
        /// ATK included, as wire value 1.
        /// </summary>
        private static void Write(StructBattlefieldUserInfo.HordeType a, global::ProtoBuf.ProtoWriter b)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            switch (a)
            {
                case StructBattlefieldUserInfo.HordeType.ATTACK_HORDE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                    break;
                case StructBattlefieldUserInfo.HordeType.DEFEND_HORDE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }
        /// <summary>
        /// The a argument is not used, so the result depends only on the wire value. 1 maps to ATK,
        /// 2 maps to DEF, and any other number throws.
        /// </summary>
        private static StructBattlefieldUserInfo.HordeType Read(StructBattlefieldUserInfo.HordeType a, global::ProtoBuf.ProtoReader b)
        {
            StructBattlefieldUserInfo.HordeType _Horde = default(StructBattlefieldUserInfo.HordeType);
            int _enum = b.ReadInt32();
            switch (_enum)
            {
                case 1: _Horde = StructBattlefieldUserInfo.HordeType.ATTACK_HORDE; break;
                case 2: _Horde = StructBattlefieldUserInfo.HordeType.DEFEND_HORDE; break;
                default: b.ThrowEnumException(typeof(StructBattlefieldUserInfo.HordeType), _enum); break;
            }
            return _Horde;
        }
        /// <summary>
        /// Writes fields 1 to 8. Every field is skipped at 0 except BeastBossStats, whose skipped
        /// value is 1.
        /// </summary>
        private static void Write(StructBeastFam a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)(a)).GetType() != typeof(StructBeastFam)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBeastFam), ((object)(a)).GetType());
            int _BeastFamTimes = a.BeastFamTimes;
            if (_BeastFamTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastFamTimes, b);
            }
            int _BeastRefreshTimes = a.BeastRefreshTimes;
            if (_BeastRefreshTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastRefreshTimes, b);
            }
            int _BeastFreeRefreshTime = a.BeastFreeRefreshTime;
            if (_BeastFreeRefreshTime != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastFreeRefreshTime, b);
            }
            int _BeastRefreshId = a.BeastRefreshId;
            if (_BeastRefreshId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastRefreshId, b);
            }
            int _BeastSummonId = a.BeastSummonId;
            if (_BeastSummonId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastSummonId, b);
            }
            int _BeastBossRemindHp = a.BeastBossRemindHp;
            if (_BeastBossRemindHp != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossRemindHp, b);
            }
            int _BeastBossFightTime = a.BeastBossFightTime;
            if (_BeastBossFightTime != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossFightTime, b);
            }
            int _BeastBossStats = a.BeastBossStats;
            // Unlike every other field here, BeastBossStats is skipped when it equals 1, not 0. A
            // message without field 8 therefore means 1, and a reader only gets 1 back if a new
            // StructBeastFam already holds 1 before any field is applied. The writer's default and
            // the constructor's default must stay the same. A value of 0 is written.
            if (_BeastBossStats != (int)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_BeastBossStats, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads fields 1 to 8 into a new or given StructBeastFam. A missing field 8 leaves
        /// BeastBossStats as the object holds it, which must be 1 to match the writer.
        /// </summary>
        private static StructBeastFam Read(StructBeastFam a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastFamTimes = b.ReadInt32();
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastRefreshTimes = b.ReadInt32();
                        break;
                    case 3:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastFreeRefreshTime = b.ReadInt32();
                        break;
                    case 4:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastRefreshId = b.ReadInt32();
                        break;
                    case 5:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastSummonId = b.ReadInt32();
                        break;
                    case 6:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastBossRemindHp = b.ReadInt32();
                        break;
                    case 7:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastBossFightTime = b.ReadInt32();
                        break;
                    case 8:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        a.BeastBossStats = b.ReadInt32();
                        break;
                    default:
                        if (a == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            if (a == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(a = new StructBeastFam(), b);
            }
            return a;
        }
        /// <summary>
        /// Writes fields 1 to 9, skipping zeros. StartTime and EndTime are sent as plain strings
        /// and are skipped when null or empty.
        /// </summary>
        private static void Write(StructBlackMarketGoodsInfo a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)(a)).GetType() != typeof(StructBlackMarketGoodsInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructBlackMarketGoodsInfo), ((object)(a)).GetType());
            int _Id = a.Id;
            if (_Id != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Id, b);
            }
            int _ItemId = a.ItemId;
            if (_ItemId != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_ItemId, b);
            }
            int _Counts = a.Counts;
            if (_Counts != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Counts, b);
            }
            int _TotalLeftTimes = a.TotalLeftTimes;
            if (_TotalLeftTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_TotalLeftTimes, b);
            }
            int _MyLeftTimes = a.MyLeftTimes;
            if (_MyLeftTimes != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_MyLeftTimes, b);
            }
            int _Off = a.Off;
            if (_Off != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Off, b);
            }
            int _Price = a.Price;
            if (_Price != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(_Price, b);
            }
            string _StartTime = a.StartTime;
            // Same rule as RoleName: null and "" are both left off the wire.
            if (_StartTime != null && _StartTime != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(_StartTime, b);
            }
            string _EndTime = a.EndTime;
            if (_EndTime != null && _EndTime != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(_EndTime, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
