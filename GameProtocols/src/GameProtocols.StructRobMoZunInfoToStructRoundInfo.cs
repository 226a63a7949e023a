/*
 * Converts several game message types to and from the protocol-buffers wire format through
 * ProtoWriter and ProtoReader, with one Write and one Read overload per type. Each Write checks
 * the exact runtime type, then emits fields in ascending field-number order and skips zero ints
 * and null lists and objects. Nested messages go out as length-delimited sub-items by calling the
 * overload for the nested type, and unknown fields kept on the object are appended last. Each Read
 * loops over field headers, creates its object only when the first field or the end of input
 * arrives, and then assigns, appends or merges each field. Fields it does not recognise are stored
 * as extension data on the object, which the matching Write later emits again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a StructRinkingInfo message into obj, or into a new instance if obj is null. Scalar
    /// fields overwrite whatever obj held, and fields the stream leaves out keep their current
    /// values, so passing an existing object merges the stream into it.
    /// </summary>
    private static StructRinkingInfo Read(StructRinkingInfo obj, ProtoReader reader) {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. A positive value is the field number that the switch dispatches on.
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // The instance is created lazily, inside whichever case runs first, and is registered
            // with the reader through NoteObject before any of its fields are set. Every case
            // repeats this guard because any field number may arrive first.
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Ranking = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.RankingValue = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            string val3_3 = reader.ReadString();
            // A null result from ReadString leaves the current NickName untouched instead of
            // clearing it.
            if (val3_3 != null) obj.NickName = val3_3;
            continue;
          case 4:
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.CharacterId = reader.ReadInt32();
            continue;
          case 5:
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Profession = reader.ReadInt32();
            continue;
          case 6:
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Sex = reader.ReadInt32();
            continue;
          default:
            // Field numbers with no case here, for example 7, are not dropped. They are kept on
            // obj as extension data so that a later write can emit them again.
            if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // When the stream has no fields at all, the method still returns a fresh default instance
      // rather than null. Callers can therefore rely on a non-null result from this overload.
      if (obj == null) { StructRinkingInfo tmp = new StructRinkingInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes a StructRobMoZunInfo. The exact-type check throws for any subclass, and obj must be
    /// non-null because GetType is called on it first.
    /// </summary>
    private static void Write(StructRobMoZunInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRobMoZunInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRobMoZunInfo), obj.GetType());
      int val = obj.RobReEnergy;
      // Zero is the default and is not written. For example, RobReEnergy = 0 produces no bytes for
      // field 1, and reading the message back leaves the property at its default.
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      int val2 = obj.RobReEnergyRecoveryTime;
      if (val2 != (default(int))) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val2, writer);
      }
      int val3 = obj.RobEnergyBuyTimes;
      if (val3 != (default(int))) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val3, writer);
      }
      // Each enemy becomes its own field-4 entry rather than one packed block. A list of three
      // enemies writes three headers, each followed by a length-delimited StructEnemy. A null list
      // writes nothing.
      List<StructRobMoZunInfo.StructEnemy> Enemys = obj.Enemys;
      if (Enemys != null) {
        List<StructRobMoZunInfo.StructEnemy>.Enumerator en = Enemys.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          // The token from StartSubItem must be handed to the matching EndSubItem, which closes
          // the length-delimited block. The nested Write has to run between the two calls.
          SubItemToken token = ProtoWriter.StartSubItem(en.Current, writer);
          Write(en.Current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Unknown fields that were captured by an earlier read are written after all the known
      // fields.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRobMoZunInfo. The three integer fields overwrite obj, while field 4 collects
    /// StructEnemy entries as described below.
    /// </summary>
    private static StructRobMoZunInfo Read(StructRobMoZunInfo obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.RobReEnergy = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.RobReEnergyRecoveryTime = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.RobEnergyBuyTimes = reader.ReadInt32();
            continue;
          case 4:
            if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            // When obj already holds an Enemys list, the incoming entries are added to that same
            // list. For example, a list of 2 followed by 3 entries on the wire ends with 5.
            List<StructRobMoZunInfo.StructEnemy> list; object oldVal = obj.Enemys;
            if (oldVal == null) {
              list = new List<StructRobMoZunInfo.StructEnemy>();
            } else {
              list = (List<StructRobMoZunInfo.StructEnemy>)oldVal;
            }
            // The field number is captured so that TryReadFieldHeader only consumes the next
            // header if it is field 4 again. A run of adjacent entries is read in one pass, and
            // any other header is left for the outer loop to handle.
            int fieldNumber = reader.FieldNumber;
            do {
              List<StructRobMoZunInfo.StructEnemy> tmpList = list; SubItemToken token3_2 = ProtoReader.StartSubItem(reader);
              // Passing null gives each element its own new instance, so elements never share
              // state with one another or with existing entries.
              StructRobMoZunInfo.StructEnemy item = Read((StructRobMoZunInfo.StructEnemy) null, reader);
              ProtoReader.EndSubItem(token3_2, reader);
              tmpList.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRobMoZunInfo tmp = new StructRobMoZunInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes one StructEnemy. The field numbers go 1, 2, then 4, and the Read overload below uses
    /// the same numbers.
    /// </summary>
    private static void Write(StructRobMoZunInfo.StructEnemy obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRobMoZunInfo.StructEnemy)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRobMoZunInfo.StructEnemy), obj.GetType());
      int val = obj.MoZunStars;
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      int val2 = obj.MoZunEnemyIndex;
      if (val2 != (default(int))) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val2, writer);
      }
      StructRoleSimpleInfo Enemy = obj.Enemy;
      if (Enemy != null) {
        // The nested role is written only when it is non-null. Its own fields are emitted by the
        // StructRoleSimpleInfo overload inside a length-delimited block.
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token4_5 = ProtoWriter.StartSubItem(Enemy, writer);
        Write(Enemy, writer);
        ProtoWriter.EndSubItem(token4_5, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructEnemy. Stars and index are plain ints, and field 4 holds a nested
    /// StructRoleSimpleInfo.
    /// </summary>
    private static StructRobMoZunInfo.StructEnemy Read(StructRobMoZunInfo.StructEnemy obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRobMoZunInfo.StructEnemy tmp = new StructRobMoZunInfo.StructEnemy(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.MoZunStars = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) { StructRobMoZunInfo.StructEnemy tmp = new StructRobMoZunInfo.StructEnemy(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.MoZunEnemyIndex = reader.ReadInt32();
            continue;
          case 4:
            if (obj == null) { StructRobMoZunInfo.StructEnemy tmp = new StructRobMoZunInfo.StructEnemy(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            // The current Enemy is passed into the nested Read, so fields in the sub-message merge
            // into the existing object instead of replacing it. Only the fields present in the
            // stream change.
            StructRoleSimpleInfo tmp4_1 = obj.Enemy; SubItemToken token4_1 = ProtoReader.StartSubItem(reader);
            StructRoleSimpleInfo val4_1 = Read(tmp4_1, reader);
            ProtoReader.EndSubItem(token4_1, reader);
            StructRoleSimpleInfo val4_2 = val4_1;
            // The Read overload for StructRoleSimpleInfo shown here never returns null, so this
            // assignment stores either the merged existing object or a newly created one.
            if (val4_2 != null) obj.Enemy = val4_2;
            continue;
          default:
            if (obj == null) { StructRobMoZunInfo.StructEnemy tmp = new StructRobMoZunInfo.StructEnemy(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRobMoZunInfo.StructEnemy tmp = new StructRobMoZunInfo.StructEnemy(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes the four StructGodBeast members as fields 1 to 4. Each non-null member becomes a
    /// length-delimited sub-item written by the StructGodBeast overload, and null members are
    /// skipped.
    /// </summary>
    private static void Write(StructRoleGodBeast obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRoleGodBeast)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRoleGodBeast), obj.GetType());
      StructGodBeast AzureDragon = obj.AzureDragon;
      if (AzureDragon != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token1_2 = ProtoWriter.StartSubItem(AzureDragon, writer);
        Write(AzureDragon, writer);
        ProtoWriter.EndSubItem(token1_2, writer);
      }
      StructGodBeast WhiteTiger = obj.WhiteTiger;
      if (WhiteTiger != null) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token2_3 = ProtoWriter.StartSubItem(WhiteTiger, writer);
        Write(WhiteTiger, writer);
        ProtoWriter.EndSubItem(token2_3, writer);
      }
      StructGodBeast VermilionBird = obj.VermilionBird;
      if (VermilionBird != null) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken token3_4 = ProtoWriter.StartSubItem(VermilionBird, writer);
        Write(VermilionBird, writer);
        ProtoWriter.EndSubItem(token3_4, writer);
      }
      StructGodBeast BlackTortoise = obj.BlackTortoise;
      if (BlackTortoise != null) {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token4_2 = ProtoWriter.StartSubItem(BlackTortoise, writer);
        Write(BlackTortoise, writer);
        ProtoWriter.EndSubItem(token4_2, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRoleGodBeast. Each of the four cases reads its sub-message on top of the
    /// corresponding existing member, so a repeated field merges into it rather than overwriting
    /// it.
    /// </summary>
    private static StructRoleGodBeast Read(StructRoleGodBeast obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            StructGodBeast tmp1_1 = obj.AzureDragon; SubItemToken token1_1 = ProtoReader.StartSubItem(reader);
            StructGodBeast val1_1 = Read(tmp1_1, reader);
            ProtoReader.EndSubItem(token1_1, reader);
            StructGodBeast val1_2 = val1_1;
            // The member is replaced only when the nested Read returns a non-null value. A null
            // result keeps the previous value.
            if (val1_2 != null) obj.AzureDragon = val1_2;
            continue;
          case 2:
            if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            StructGodBeast tmp2_1 = obj.WhiteTiger; SubItemToken token2_1 = ProtoReader.StartSubItem(reader);
            StructGodBeast val2_1 = Read(tmp2_1, reader);
            ProtoReader.EndSubItem(token2_1, reader);
            StructGodBeast val2_2 = val2_1;
            if (val2_2 != null) obj.WhiteTiger = val2_2;
            continue;
          case 3:
            if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            StructGodBeast tmp3_1 = obj.VermilionBird; SubItemToken token3_1 = ProtoReader.StartSubItem(reader);
            StructGodBeast val3_1 = Read(tmp3_1, reader);
            ProtoReader.EndSubItem(token3_1, reader);
            StructGodBeast val3_2 = val3_1;
            if (val3_2 != null) obj.VermilionBird = val3_2;
            continue;
          case 4:
            if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            StructGodBeast tmp4_1 = obj.BlackTortoise; SubItemToken token4_1 = ProtoReader.StartSubItem(reader);
            StructGodBeast val4_1 = Read(tmp4_1, reader);
            ProtoReader.EndSubItem(token4_1, reader);
            StructGodBeast val4_2 = val4_1;
            if (val4_2 != null) obj.BlackTortoise = val4_2;
            continue;
          default:
            if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRoleGodBeast tmp = new StructRoleGodBeast(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes HelpOuts in unpacked form, with a separate field-1 header before every element. For
    /// example, [5, 7] becomes header, 5, header, 7. Zero elements are still written, because only
    /// the list itself is checked for null.
    /// </summary>
    private static void Write(StructRoleHelpOut obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRoleHelpOut)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRoleHelpOut), obj.GetType());
      List<int> HelpOuts = obj.HelpOuts;
      if (HelpOuts != null) {
        List<int>.Enumerator en = HelpOuts.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(en.Current, writer);
        }
      }
      // HelpOutLevel follows the same rule as the other ints: a zero value is not written.
      int val = obj.HelpOutLevel;
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRoleHelpOut. Field 1 accepts the ints in either packed or unpacked form, and
    /// field 2 is a single int.
    /// </summary>
    private static StructRoleHelpOut Read(StructRoleHelpOut obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRoleHelpOut tmp = new StructRoleHelpOut(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            List<int> list; object oldVal = obj.HelpOuts;
            if (oldVal == null) {
              list = new List<int>();
            } else {
              list = (List<int>)oldVal;
            }
            // A varint wire type means unpacked entries, one value per header. Adjacent field-1
            // headers are consumed in the same loop.
            if (reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
            // A length-delimited wire type means a packed block. HasSubValue returns true while
            // varints remain inside the block, so the loop reads exactly the values it contains
            // before EndSubItem closes the block.
            SubItemToken token1_22 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              list.Add(reader.ReadInt32());
            }
            ProtoReader.EndSubItem(token1_22, reader);
            }
            continue;
          case 2:
            if (obj == null) { StructRoleHelpOut tmp = new StructRoleHelpOut(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.HelpOutLevel = reader.ReadInt32();
            continue;
          default:
            if (obj == null) { StructRoleHelpOut tmp = new StructRoleHelpOut(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRoleHelpOut tmp = new StructRoleHelpOut(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes the MatrixInfo list, with each StructMatrix as a separate length-delimited field-1
    /// entry. A null list writes nothing.
    /// </summary>
    private static void Write(StructRoleMatrix obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRoleMatrix)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRoleMatrix), obj.GetType());
      List<StructMatrix> MatrixInfo = obj.MatrixInfo;
      if (MatrixInfo != null) {
        List<StructMatrix>.Enumerator en = MatrixInfo.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token1_2 = ProtoWriter.StartSubItem(en.Current, writer);
          Write(en.Current, writer);
          ProtoWriter.EndSubItem(token1_2, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRoleMatrix. Consecutive field-1 entries are each decoded into a new
    /// StructMatrix and added to the list in wire order.
    /// </summary>
    private static StructRoleMatrix Read(StructRoleMatrix obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRoleMatrix tmp = new StructRoleMatrix(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            List<StructMatrix> list; object oldVal = obj.MatrixInfo;
            if (oldVal == null) {
              list = new List<StructMatrix>();
            } else {
              list = (List<StructMatrix>)oldVal;
            }
            int fieldNumber = reader.FieldNumber;
            do {
              List<StructMatrix> tmpList = list; SubItemToken token1_22 = ProtoReader.StartSubItem(reader);
              // Null is passed so that every element starts from a fresh instance.
              StructMatrix item = Read((StructMatrix) null, reader);
              ProtoReader.EndSubItem(token1_22, reader);
              tmpList.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null) { StructRoleMatrix tmp = new StructRoleMatrix(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRoleMatrix tmp = new StructRoleMatrix(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes a StructRoleSimpleInfo. It has six int fields numbered 1 to 6 and a name at field 23,
    /// and all of them are skipped when they hold the default value.
    /// </summary>
    private static void Write(StructRoleSimpleInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRoleSimpleInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRoleSimpleInfo), obj.GetType());
      int val = obj.Id;
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      int val2 = obj.Profession;
      if (val2 != (default(int))) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val2, writer);
      }
      int val3 = obj.Sex;
      if (val3 != (default(int))) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val3, writer);
      }
      int val4 = obj.Figure;
      if (val4 != (default(int))) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val4, writer);
      }
      int val5 = obj.Level;
      if (val5 != (default(int))) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val5, writer);
      }
      int val6 = obj.FightPower;
      if (val6 != (default(int))) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val6, writer);
      }
      string val23 = obj.RoleName;
      // Both null and the empty string are skipped. A name of "" is therefore never written, and
      // reading the message back leaves RoleName at whatever the object already held.
      if (val23 != null && val23 != "") {
        ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
        ProtoWriter.WriteString(val23, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRoleSimpleInfo. Every known field overwrites obj, and the name is set only
    /// when a value was actually read.
    /// </summary>
    private static StructRoleSimpleInfo Read(StructRoleSimpleInfo obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Id = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Profession = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Sex = reader.ReadInt32();
            continue;
          case 4:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Figure = reader.ReadInt32();
            continue;
          case 5:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.Level = reader.ReadInt32();
            continue;
          case 6:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.FightPower = reader.ReadInt32();
            continue;
          case 23:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            string val23_2 = reader.ReadString();
            // The null guard keeps the existing RoleName if ReadString yields null.
            if (val23_2 != null) obj.RoleName = val23_2;
            continue;
          default:
            if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRoleSimpleInfo tmp = new StructRoleSimpleInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes a StructRoundInfo: the round number as field 1, then each StructFightInfo as its own
    /// length-delimited field-2 entry, in list order.
    /// </summary>
    private static void Write(StructRoundInfo obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructRoundInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(StructRoundInfo), obj.GetType());
      int val = obj.RoundNumber;
      // A round number of 0 is omitted, so a reader sees the same state as if field 1 had never
      // been sent.
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      List<StructFightInfo> FightSetupGroup = obj.FightSetupGroup;
      if (FightSetupGroup != null) {
        List<StructFightInfo>.Enumerator en = FightSetupGroup.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token2_4 = ProtoWriter.StartSubItem(en.Current, writer);
          Write(en.Current, writer);
          ProtoWriter.EndSubItem(token2_4, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a StructRoundInfo. The round number is overwritten, and fight entries are collected
    /// through the same repeated-field loop used for the other lists.
    /// </summary>
    private static StructRoundInfo Read(StructRoundInfo obj, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) { StructRoundInfo tmp = new StructRoundInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            obj.RoundNumber = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) { StructRoundInfo tmp = new StructRoundInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            List<StructFightInfo> list; object oldVal = obj.FightSetupGroup;
            if (oldVal == null) {
              list = new List<StructFightInfo>();
            } else {
              list = (List<StructFightInfo>)oldVal;
            }
            // TryReadFieldHeader keeps reading while the next header is field 2 again. Field-2
            // entries that are not adjacent reach this case again and are added to whatever
            // FightSetupGroup holds at that point.
            int fieldNumber = reader.FieldNumber;
            do {
              List<StructFightInfo> tmpList = list; SubItemToken token2_22 = ProtoReader.StartSubItem(reader);
              StructFightInfo item = Read((StructFightInfo) null, reader);
              ProtoReader.EndSubItem(token2_22, reader);
              tmpList.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null) { StructRoundInfo tmp = new StructRoundInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null) { StructRoundInfo tmp = new StructRoundInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    /// <summary>
    /// Writes a StructSellItem as two optional ints. For example, ItemId = 0 and ItemCount = 3
    /// writes only field 2 with the value 3, followed by any extension data.
    /// </summary>
    private static void Write(StructSellItem obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(StructSellItem)) TypeModel.ThrowUnexpectedSubtype(typeof(StructSellItem), obj.GetType());
      int val = obj.ItemId;
      if (val != (default(int))) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
      }
      int val2 = obj.ItemCount;
      if (val2 != (default(int))) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val2, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
