/*
 * Converts a set of game messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads on a partial TypeModel class.
 * Each Write emits only non-default fields in ascending field-number order, wraps nested messages
 * in StartSubItem/EndSubItem, and ends by re-emitting captured unknown fields. Each Read loops
 * over field headers, creates its target only when needed, registers it with NoteObject and
 * dispatches on the field number. Nested types are reached by calling the overload chosen by the
 * argument's static type. This is why the Read calls pass casted nulls. The pet result reads pet
 * entries, which in turn read equipment items, and the promotions result reads two lists of config
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a MsgGetPetInfoResult from the current message or sub-item. obj is either null or an
    /// existing instance to merge into. ReadFieldHeader returns 0 at the end of the current scope,
    /// which ends the loop. Fields may arrive in any order, and a string field seen twice keeps the
    /// later value.
    /// </summary>
    private static global::game.service.data.MsgGetPetInfoResult Read(global::game.service.data.MsgGetPetInfoResult obj, global::ProtoBuf.ProtoReader reader) {
      int field;
      // The loop stops at 0, which is the end of the stream or of the enclosing sub-item's length.
      while((field = reader.ReadFieldHeader()) > 0) {
        switch(field) {
          case 1: {
            // The instance is created only when the first field arrives. NoteObject registers it
            // with the reader so that reference tracking can resolve it. Every case repeats this
            // guard because any field can be the first one.
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult newObj = new global::game.service.data.MsgGetPetInfoResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // A null from ReadString leaves Result untouched, so a value already on a merged obj
            // survives.
            string s = reader.ReadString();
            if (s != null) obj.Result = s;
            break;
          }
          case 2: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult newObj = new global::game.service.data.MsgGetPetInfoResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // The property is cast to List, so a different collection type at runtime would throw
            // InvalidCastException here. Elements read below are added to _index.
            var _index = (global::System.Collections.Generic.List<MsgGetPetInfoResult.MsgGetPetInfo>)obj.petInfos;
            if(_index == null) {
              _index = new global::System.Collections.Generic.List<global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo>();
            }
            // A repeated message field arrives as several entries with the same number.
            // FieldNumber captures that number so TryReadFieldHeader keeps consuming entries only
            // while the next header matches. A different header is left for the outer loop. For
            // example, three field-2 entries in a row are read in one pass of this case. A field-2
            // entry that follows field 3 comes back through case 2 again.
            int arrField = reader.FieldNumber;
            do {
                // StartSubItem reads the length prefix and limits the reader to this entry, so the
                // nested Read's ReadFieldHeader returns 0 at the entry's end. EndSubItem then
                // restores the outer limit. The two calls must stay paired around the nested Read.
                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The typed null selects the MsgGetPetInfo overload below and makes it build a
                // fresh entry for each element.
                var x = Read((global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                _index.Add(x);
            } while (reader.TryReadFieldHeader(arrField));
            break;
          }
          case 3: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult newObj = new global::game.service.data.MsgGetPetInfoResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // Same null rule as Result: echo changes only when a string was actually read.
            string s = reader.ReadString();
            if (s != null) obj.echo = s;
            break;
          }
          default: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult newObj = new global::game.service.data.MsgGetPetInfoResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // Unknown field numbers are stored as extension data on obj rather than dropped, so a
            // later Write of the same object emits them again.
            reader.AppendExtensionData(obj);
            break;
          }
        }
      }
      // An empty message never enters the loop. This fallback still returns an empty, non-null,
      // registered instance instead of null.
      if (obj == null) {
        global::game.service.data.MsgGetPetInfoResult newObj = new global::game.service.data.MsgGetPetInfoResult();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = newObj;
      }
      return obj;
    }
    /// <summary>
    /// Writes one pet entry as protobuf fields 2 through 28. No field 1 is written, so a field 1
    /// arriving on read falls into the default branch and becomes extension data.
    /// </summary>
    private static void Write(game.service.data.MsgGetPetInfoResult.MsgGetPetInfo obj, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted, and a derived instance throws through
      // ThrowUnexpectedSubtype, because this writer emits only the members listed here.
      if (obj.GetType() != typeof(global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo), obj.GetType());
      
      // val is reused for every int member. Each zero is skipped, so on read a missing field
      // leaves that member as the newly constructed object holds it.
      int val;
      val = obj.FightPower;
      if (val != default(int)) {
        // Example: FightPower = 300 writes the header byte 0x10, which is (2 << 3) | 0 for
        // Variant, followed by the varint bytes 0xAC 0x02. A negative value takes ten varint bytes
        // because Int32 is sign-extended to 64 bits on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.AttackMin;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.AttackMax;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.AttackDefMin;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.AttackDefMax;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.McAttackMin;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.McAttackMax;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.McAttackDefMin;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.McAttackDefMax;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.ScAttackMin;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.ScAttackMax;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Hit;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Dodge;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Cri;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Toughness;
      if (val != default(int)) {
        // From field 16 upward the header is two bytes, since (16 << 3) | 0 = 128 needs a second
        // varint byte, giving 0x80 0x01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Hp;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Mp;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // Both null and empty strings are omitted. An empty RoleName therefore comes back after a
      // round trip with whatever value a new object holds.
      string strVal = obj.RoleName;
      if (strVal == null) {
      } else if (strVal != "") {
        // String headers use wire type 2: (19 << 3) | 2 = 154, which is written as 0x9A 0x01 and
        // followed by the UTF-8 byte length and the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(strVal, writer);
      }
      // Each equipment item is written as its own field-20 entry. An empty list writes nothing,
      // and a null list is skipped entirely.
      var _items = obj.EquipmentInfo;
      if (_items != null) {
        foreach (var _i in _items) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-delimited entry for the element, and EndSubItem closes it
          // once the nested Write has emitted its bytes, so that the length prefix matches the
          // content.
          var tok = global::ProtoBuf.ProtoWriter.StartSubItem(_i, writer);
          // Overload resolution picks the Write for the list's element type. The matching Read is
          // called from case 20 of the pet-entry Read.
          Write(_i, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
      }
      val = obj.FightSpeed;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.Level;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.CyLevel;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.SkillPoints;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // Passive skills are written unpacked, with one field-25 header per value. For example, [5,
      // 7] gives header, 5, header, 7. The reader below accepts both this form and the packed
      // form.
      var __items = obj.Passivityskills;
      if (__items != null) {
        foreach (var _i in __items) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_i, writer);
        }
      }
      // Unlike Passivityskills, Initiativeskills is a single int and is written only when
      // non-zero.
      val = obj.Initiativeskills;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.PetId;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = obj.AtkLuck;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // Extension data collected by the default branch of Read is appended last, after all known
      // fields, so readers see the known fields first.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field numbers 2 to 28 map to the same members. ReadInt32 turns a
    /// ten-byte negative varint back into the same negative value.
    /// </summary>
    private static global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo Read(global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo obj, global::ProtoBuf.ProtoReader reader) {
      int field;
      // The same header loop as the result Read. When called from case 2 above, it ends at the
      // sub-item boundary set by StartSubItem.
      while((field = reader.ReadFieldHeader()) > 0) {
        switch(field) {
          case 2:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // Scalar ints are assigned directly, so a repeated occurrence of the same field
            // overwrites the earlier value.
            obj.FightPower = reader.ReadInt32();
            break;
          case 3:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.AttackMin = reader.ReadInt32();
            break;
          case 4:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.AttackMax = reader.ReadInt32();
            break;
          case 5:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.AttackDefMin = reader.ReadInt32();
            break;
          case 6:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.AttackDefMax = reader.ReadInt32();
            break;
          case 7:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.McAttackMin = reader.ReadInt32();
            break;
          case 8:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.McAttackMax = reader.ReadInt32();
            break;
          case 9:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.McAttackDefMin = reader.ReadInt32();
            break;
          case 10:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.McAttackDefMax = reader.ReadInt32();
            break;
          case 11:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.ScAttackMin = reader.ReadInt32();
            break;
          case 12:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.ScAttackMax = reader.ReadInt32();
            break;
          case 13:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Hit = reader.ReadInt32();
            break;
          case 14:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Dodge = reader.ReadInt32();
            break;
          case 15:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Cri = reader.ReadInt32();
            break;
          case 16:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Toughness = reader.ReadInt32();
            break;
          case 17:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Hp = reader.ReadInt32();
            break;
          case 18:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Mp = reader.ReadInt32();
            break;
          case 19: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // A null string leaves RoleName as it was, matching the Write side, which never emits
            // null.
            string s = reader.ReadString();
            if (s != null) obj.RoleName = s;
            break;
          }
          case 20: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // This uses the same repeated-entry pattern as petInfos: consecutive field-20 entries
            // are each read as a sub-item through the Read overload for SturctItemInfo.
            var _index = (global::System.Collections.Generic.List<SturctItemInfo>)obj.EquipmentInfo;
            if(_index == null) {
              _index = new global::System.Collections.Generic.List<global::game.service.data.SturctItemInfo>();
            }
            // FieldNumber is 20 here, so TryReadFieldHeader stops at the first header that is not
            // field 20.
            int arrField = reader.FieldNumber;
            do {
                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var x = Read((global::game.service.data.SturctItemInfo)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                _index.Add(x);
            } while (reader.TryReadFieldHeader(arrField));
            break;
          }
          case 21:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.FightSpeed = reader.ReadInt32();
            break;
          case 22:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Level = reader.ReadInt32();
            break;
          case 23:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.CyLevel = reader.ReadInt32();
            break;
          case 24:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.SkillPoints = reader.ReadInt32();
            break;
          case 25: {
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // The cast and the null check follow the same list pattern as the message lists.
            // Elements are added to _sref.
            var _sref = (global::System.Collections.Generic.List<System.Int32>)obj.Passivityskills;
            if(_sref == null) {
              _sref = new global::System.Collections.Generic.List<System.Int32>();
            }
            // A length-delimited wire type means the values are packed into one block. HasSubValue
            // keeps returning true until the block's bytes are used up, so a block holding the
            // bytes 05 07 yields 5 and 7. Otherwise each value has its own header, and consecutive
            // field-25 headers are consumed as in the message lists.
            if (reader.WireType == global::ProtoBuf.WireType.String) {
                var packTok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                    _sref.Add(reader.ReadInt32());
                }
                // EndSubItem closes the packed block so the outer loop resumes right after its
                // last byte.
                global::ProtoBuf.ProtoReader.EndSubItem(packTok, reader);
            } else {
                int arrField = reader.FieldNumber;
                do {
                    _sref.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(arrField));
            }
            break;
          }
          case 26:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.Initiativeskills = reader.ReadInt32();
            break;
          case 27:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.PetId = reader.ReadInt32();
            break;
          case 28:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            obj.AtkLuck = reader.ReadInt32();
            break;
          default:
            if (obj == null) {
              global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // This includes field 1 and any number above 28, which are kept as extension data for
            // re-emission by Write.
            reader.AppendExtensionData(obj);
            break;
        }
      }
      // A pet entry with no fields, for example a zero-length sub-item, still yields a new empty
      // instance.
      if (obj == null) {
        global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo newObj = new global::game.service.data.MsgGetPetInfoResult.MsgGetPetInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = newObj;
      }
      return obj;
    }
    /// <summary>
    /// Only CharacterId is written, as field 1. A CharacterId of 0 writes nothing for it, so the
    /// message can be zero bytes long apart from extension data.
    /// </summary>
    private static void Write(game.service.data.MsgGetPromotionsConfigData obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgGetPromotionsConfigData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetPromotionsConfigData), obj.GetType());
      
      int val;
      val = obj.CharacterId;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the promotions request. Field 1 sets CharacterId, and anything else goes to extension
    /// data.
    /// </summary>
    private static global::game.service.data.MsgGetPromotionsConfigData Read(global::game.service.data.MsgGetPromotionsConfigData obj, global::ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        switch(field) {
          case 1:
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigData newObj = new global::game.service.data.MsgGetPromotionsConfigData();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // A zero on the wire and a missing field both end with CharacterId equal to 0 only if
            // the new object starts at 0. A merged obj keeps its value when the field is absent.
            obj.CharacterId = reader.ReadInt32();
            break;
          default:
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigData newObj = new global::game.service.data.MsgGetPromotionsConfigData();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            reader.AppendExtensionData(obj);
            break;
        }
      }
      // An empty request body still produces a non-null instance.
      if (obj == null) {
        global::game.service.data.MsgGetPromotionsConfigData newObj = new global::game.service.data.MsgGetPromotionsConfigData();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = newObj;
      }
      return obj;
    }
    /// <summary>
    /// Writes Result and ResultMsg as fields 1 and 2. It then writes each data element as a field-3
    /// entry and each rankRewards element as a field-4 entry, each nested through its own Write
    /// overload.
    /// </summary>
    private static void Write(game.service.data.MsgGetPromotionsConfigResult obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgGetPromotionsConfigResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetPromotionsConfigResult), obj.GetType());
      
      string strVal = obj.Result;
      if (strVal == null) {
      } else if (strVal != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(strVal, writer);
      }
      // strVal is reused for the second string. The same null-or-empty omission applies.
      strVal = obj.ResultMsg;
      if (strVal == null) {
      } else if (strVal != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(strVal, writer);
      }
      // Each config entry is length-delimited like the equipment items. The order of the list is
      // preserved on the wire.
      var _items = obj.data;
      if (_items != null) {
        foreach (var _i in _items) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          var tok = global::ProtoBuf.ProtoWriter.StartSubItem(_i, writer);
          Write(_i, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
      }
      // Reward entries follow all data entries, and a reader handles the two groups independently
      // by field number.
      var __items = obj.rankRewards;
      if (__items != null) {
        foreach (var _i in __items) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          var tok = global::ProtoBuf.ProtoWriter.StartSubItem(_i, writer);
          Write(_i, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the promotions result. Fields 1 and 2 are strings, and fields 3 and 4 are repeated
    /// nested messages.
    /// </summary>
    private static global::game.service.data.MsgGetPromotionsConfigResult Read(global::game.service.data.MsgGetPromotionsConfigResult obj, global::ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        switch(field) {
          case 1: {
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // The block braces around cases 1 and 2 let each declare its own s without a name
            // clash.
            string s = reader.ReadString();
            if (s != null) obj.Result = s;
            break;
          }
          case 2: {
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            string s = reader.ReadString();
            if (s != null) obj.ResultMsg = s;
            break;
          }
          // Cases 3 and 4 have no braces, so they share the switch block's scope. This is why the
          // second list is named __index, and why case 4 assigns arrField instead of declaring it
          // again.
          case 3:
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // The list is cast from the data property. Entries read below are appended to _index.
            var _index = (global::System.Collections.Generic.List<StructPromotionConfig>)obj.data;
            if(_index == null) {
              _index = new global::System.Collections.Generic.List<global::game.service.data.StructPromotionConfig>();
            }
            int arrField = reader.FieldNumber;
            do {
                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The typed null selects the StructPromotionConfig overload, which builds a fresh
                // entry for each sub-item.
                var x = Read((global::game.service.data.StructPromotionConfig)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                _index.Add(x);
            } while (reader.TryReadFieldHeader(arrField));
            break;
          case 4:
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // As in case 3, but for reward entries under field 4.
            var __index = (global::System.Collections.Generic.List<StructPromotionRankAwardConfig>)obj.rankRewards;
            if(__index == null) {
              __index = new global::System.Collections.Generic.List<global::game.service.data.StructPromotionRankAwardConfig>();
            }
            // This reassigns the variable declared in case 3. The value from case 3 is never read
            // here because only one section runs per header.
            arrField = reader.FieldNumber;
            do {
                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The typed null selects the StructPromotionRankAwardConfig overload. EndSubItem
                // after it restores the outer limit before the next header check.
                var x = Read((global::game.service.data.StructPromotionRankAwardConfig)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                __index.Add(x);
            } while (reader.TryReadFieldHeader(arrField));
            break;
          default:
            if (obj == null) {
              global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
              global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = newObj;
            }
            // Unrecognised fields, including any future additions, survive a read and write round
            // trip through extension data.
            reader.AppendExtensionData(obj);
            break;
        }
      }
      // If the loop saw no fields, an empty result object is returned rather than null.
      if (obj == null) {
        global::game.service.data.MsgGetPromotionsConfigResult newObj = new global::game.service.data.MsgGetPromotionsConfigResult();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = newObj;
      }
      return obj;
    }
    /// <summary>
    /// Has the same shape as the promotions request: only CharacterId as field 1, skipped when 0,
    /// followed by any captured extension data.
    /// </summary>
    private static void Write(game.service.data.MsgGetReTalMsgData obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgGetReTalMsgData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetReTalMsgData), obj.GetType());
      
      int val;
      val = obj.CharacterId;
      if (val != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
