/*
 * Converts several game request and response messages to and from the protocol-buffers wire format
 * using the protobuf-net reader and writer. Each message has a Write overload that emits its
 * non-default fields in field-number order, followed by any unknown fields it is carrying. Each
 * message also has a Read overload that loops over field headers until the reader reports the end
 * of the message or sub-item, filling either the instance passed in or a new one. Nested messages
 * and lists are handled by calling the Read or Write overload for the element type between
 * StartSubItem and EndSubItem. Unknown field numbers are kept as extension data, so they pass
 * through a read-then-write cycle unchanged.
 */
namespace game.service.data {
  using System;
  
  
  public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a MsgGetWorldBossTopTenResult and merges it into the given instance, or into a new one
    /// when null is passed. Fields can arrive in any order; each is assigned as soon as it is read.
    /// The method reads until ReadFieldHeader returns 0, which marks the end of the message or the
    /// end of the enclosing sub-item.
    /// </summary>
    private static MsgGetWorldBossTopTenResult Read(MsgGetWorldBossTopTenResult instance, ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader returns the field number of the next tag, or 0 when the input or current
      // sub-item is exhausted, which ends the loop.
      while ((num = reader.ReadFieldHeader()) > 0) {
        string str;
        int num1;
        switch (num) {
          case 1: {
            // The instance is created on the first field rather than before the loop, so a
            // non-null instance passed by the caller is always filled in place. NoteObject
            // registers the new object with the reader before any of its fields are set.
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // A null string is never assigned, so an existing Result is kept in that case. If
            // field 1 appears twice, the later value overwrites the earlier one.
            str = reader.ReadString();
            if (!(str == null)) {
              instance.Result = str;
            }
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.ResultMsg = str;
            }
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // ReadInt32 decodes the varint as a signed 32-bit value; a repeated field 3 simply
            // overwrites RoleRanking with the last value read.
            num1 = reader.ReadInt32();
            instance.RoleRanking = num1;
            continue;
          }
          case 4: {
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.RoleHurt = num1;
            continue;
          }
          case 5: {
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // Repeated nested messages: on the wire, each element arrives as its own field-5 entry
            // carrying a length-prefixed body.
            System.Collections.Generic.List<StructRankingInfo> list = instance.RankingInfo;
            if ((list == null)) {
              list = new System.Collections.Generic.List<StructRankingInfo>();
            }
            // The current field number is saved so that TryReadFieldHeader consumes the next
            // header only when it is also field 5. Three consecutive field-5 entries are read in
            // one pass of this do-while loop, and the loop stops at the first header with a
            // different number.
            int field = reader.FieldNumber;
            do {
              System.Collections.Generic.List<StructRankingInfo> typedArray = list;
              // StartSubItem reads the length prefix and limits the reader to that many bytes, so
              // the nested Read stops at the element boundary. EndSubItem must be called with the
              // same token before reading resumes at the outer level.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the nested Read build a fresh StructRankingInfo for every
              // element instead of reusing one object across the list.
              StructRankingInfo arrayItem = Read((StructRankingInfo)null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              typedArray.Add(arrayItem);
            }
            while (reader.TryReadFieldHeader(field));
            continue;
          }
          // Any field number not listed above is stored on the instance as extension data rather
          // than dropped; the matching Write later re-emits it through AppendExtensionData.
          default: {
            if ((instance == null)) {
              MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // When the input holds no fields at all, the loop never runs, so an empty instance is
      // created here and the result is never null.
      if ((instance == null)) {
        MsgGetWorldBossTopTenResult typedInstance = new MsgGetWorldBossTopTenResult();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGetWorldEventStatsData, whose only known field is CharacterId as field 1.
    /// </summary>
    private static void Write(MsgGetWorldEventStatsData instance, ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
      // before anything is written.
      if ((((object)(instance)).GetType() != typeof(MsgGetWorldEventStatsData))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetWorldEventStatsData), ((object)(instance)).GetType());
      }
      int iterVal1 = instance.CharacterId;
      // Zero is the default and is not written at all, so the reader leaves CharacterId untouched.
      // For example, CharacterId 5 is written as tag byte 0x08 (field 1 shifted left by 3, wire
      // type 0) followed by the varint byte 0x05. A negative value takes ten bytes as an int32
      // varint.
      if ((iterVal1 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal1, writer);
      }
      // Unknown fields kept from an earlier read are appended after the known fields, so a message
      // can pass through without losing data.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGetWorldEventStatsData by the same loop: field 1 sets CharacterId and any other
    /// field is kept as extension data.
    /// </summary>
    private static MsgGetWorldEventStatsData Read(MsgGetWorldEventStatsData instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGetWorldEventStatsData typedInstance = new MsgGetWorldEventStatsData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            int iterVal1 = reader.ReadInt32();
            instance.CharacterId = iterVal1;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGetWorldEventStatsData typedInstance = new MsgGetWorldEventStatsData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGetWorldEventStatsData typedInstance = new MsgGetWorldEventStatsData();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGetWorldEventStatsResult: two optional strings as fields 1 and 2, then one
    /// length-prefixed entry per WorldEvents element as field 3.
    /// </summary>
    private static void Write(MsgGetWorldEventStatsResult instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGetWorldEventStatsResult))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetWorldEventStatsResult), ((object)(instance)).GetType());
      }
      string iterVal2 = instance.Result;
      // Both null and the empty string are skipped, so on reading the two cases look the same:
      // Result is simply not assigned.
      if (((iterVal2 != null) 
                  && (iterVal2 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal2, writer);
      }
      string iterVal3 = instance.ResultMsg;
      if (((iterVal3 != null) 
                  && (iterVal3 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal3, writer);
      }
      // A null list writes nothing, and so does an empty one. Each element gets its own field-3
      // header, with tag byte 0x1A ((3 << 3) | 2), followed by its length-prefixed body.
      System.Collections.Generic.List<StructWorldEventsStats> iterVal4 = instance.WorldEvents;
      if ((iterVal4 != null)) {
        foreach (StructWorldEventsStats item in iterVal4) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          // The element's body is written between StartSubItem and EndSubItem, and EndSubItem
          // completes the length prefix that comes before that body.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          // Overload resolution on the static type StructWorldEventsStats picks that element
          // type's own Write method.
          Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGetWorldEventStatsResult; fields 1 and 2 are strings, field 3 collects
    /// StructWorldEventsStats elements, and any other field is kept as extension data.
    /// </summary>
    private static MsgGetWorldEventStatsResult Read(MsgGetWorldEventStatsResult instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        string str;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGetWorldEventStatsResult typedInstance = new MsgGetWorldEventStatsResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.Result = str;
            }
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGetWorldEventStatsResult typedInstance = new MsgGetWorldEventStatsResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.ResultMsg = str;
            }
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGetWorldEventStatsResult typedInstance = new MsgGetWorldEventStatsResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // Repeated field 3 is read the same way as RankingInfo above: one sub-item per entry,
            // with consecutive field-3 entries consumed in one do-while loop.
            System.Collections.Generic.List<StructWorldEventsStats> list = instance.WorldEvents;
            if ((list == null)) {
              list = new System.Collections.Generic.List<StructWorldEventsStats>();
            }
            int field = reader.FieldNumber;
            do {
              System.Collections.Generic.List<StructWorldEventsStats> typedArray = list;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // A null argument makes each element a new object, read only from the bytes inside
              // its own sub-item.
              StructWorldEventsStats arrayItem = Read((StructWorldEventsStats)null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              typedArray.Add(arrayItem);
            }
            while (reader.TryReadFieldHeader(field));
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGetWorldEventStatsResult typedInstance = new MsgGetWorldEventStatsResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGetWorldEventStatsResult typedInstance = new MsgGetWorldEventStatsResult();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGodEatData: two int fields, then ItemIdList written unpacked, with one header
    /// per value.
    /// </summary>
    private static void Write(MsgGodEatData instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGodEatData))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGodEatData), ((object)(instance)).GetType());
      }
      int iterVal1 = instance.CharacterId;
      if ((iterVal1 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal1, writer);
      }
      int iterVal2 = instance.GodItemId;
      if ((iterVal2 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal2, writer);
      }
      // Each list value gets its own varint field-3 header. For example, [7, 9] is written as 18
      // 07 18 09, where 0x18 is (3 << 3) | 0. A null or empty list writes nothing.
      System.Collections.Generic.List<int> iterVal3 = instance.ItemIdList;
      if ((iterVal3 != null)) {
        foreach (int item in iterVal3) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGodEatData. Fields 1 and 2 are ints, field 3 fills ItemIdList in either packed or
    /// unpacked form, and any other field is kept as extension data.
    /// </summary>
    private static MsgGodEatData Read(MsgGodEatData instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        int num1;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGodEatData typedInstance = new MsgGodEatData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.CharacterId = num1;
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGodEatData typedInstance = new MsgGodEatData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.GodItemId = num1;
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGodEatData typedInstance = new MsgGodEatData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            System.Collections.Generic.List<int> list = instance.ItemIdList;
            if ((list == null)) {
              list = new System.Collections.Generic.List<int>();
            }
            // Both encodings of a repeated int are accepted. Wire type String means a packed
            // block; any other wire type means separate varint entries like those the Write method
            // above produces.
            if ((reader.WireType != ProtoBuf.WireType.String)) {
              // num1 is reused here to hold the field number, so that TryReadFieldHeader only
              // consumes further field-3 headers.
              num1 = reader.FieldNumber;
              do {
                list.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(num1));
            }
            else {
              // Packed form: one length-prefixed block of back-to-back varints. For example, 1A 02
              // 07 09 yields 7 and 9. HasSubValue returns false once the block's bytes are used
              // up.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                list.Add(reader.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGodEatData typedInstance = new MsgGodEatData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGodEatData typedInstance = new MsgGodEatData();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGodEatResult: the Result and ResultMsg strings, the nested EquipmentInfo message
    /// as field 3, and StrengthenItems as field 4.
    /// </summary>
    private static void Write(MsgGodEatResult instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGodEatResult))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGodEatResult), ((object)(instance)).GetType());
      }
      string iterVal1 = instance.Result;
      if (((iterVal1 != null) 
                  && (iterVal1 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal1, writer);
      }
      string iterVal2 = instance.ResultMsg;
      if (((iterVal2 != null) 
                  && (iterVal2 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal2, writer);
      }
      SturctItemInfo iterVal3 = instance.EquipmentInfo;
      // A null EquipmentInfo is left out entirely. A non-null one is always written, even if all
      // of its own fields are defaults, as a field-3 header with a possibly empty length-prefixed
      // body.
      if ((iterVal3 != null)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(iterVal3, writer);
        Write(iterVal3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      // StrengthenItems follows the same zero-skip rule as the other int fields.
      int iterVal4 = instance.StrengthenItems;
      if ((iterVal4 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal4, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGodEatResult. Field 3 is a single nested message, unlike the lists elsewhere in
    /// this class, and any other field is kept as extension data.
    /// </summary>
    private static MsgGodEatResult Read(MsgGodEatResult instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        string str;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGodEatResult typedInstance = new MsgGodEatResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.Result = str;
            }
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGodEatResult typedInstance = new MsgGodEatResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.ResultMsg = str;
            }
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGodEatResult typedInstance = new MsgGodEatResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // The current EquipmentInfo is handed to the nested Read instead of null, unlike list
            // elements. The value returned is stored only when it is non-null, so an existing
            // value is never cleared.
            SturctItemInfo subInst = instance.EquipmentInfo;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            SturctItemInfo arrayItem = Read(subInst, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if ((arrayItem != null)) {
              instance.EquipmentInfo = arrayItem;
            }
            continue;
          }
          case 4: {
            if ((instance == null)) {
              MsgGodEatResult typedInstance = new MsgGodEatResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // Field 4 is read as a signed 32-bit varint into StrengthenItems.
            int iterVal4 = reader.ReadInt32();
            instance.StrengthenItems = iterVal4;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGodEatResult typedInstance = new MsgGodEatResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGodEatResult typedInstance = new MsgGodEatResult();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGodInheritData as three int fields: CharacterId (1), InheritToId (2) and
    /// InheritFromId (3), each skipped when it is 0.
    /// </summary>
    private static void Write(MsgGodInheritData instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGodInheritData))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGodInheritData), ((object)(instance)).GetType());
      }
      int iterVal1 = instance.CharacterId;
      if ((iterVal1 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal1, writer);
      }
      int iterVal2 = instance.InheritToId;
      if ((iterVal2 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal2, writer);
      }
      int iterVal3 = instance.InheritFromId;
      if ((iterVal3 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal3, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGodInheritData. Each of fields 1 to 3 overwrites its property with the last value
    /// seen, and any other field is kept as extension data.
    /// </summary>
    private static MsgGodInheritData Read(MsgGodInheritData instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        int num1;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGodInheritData typedInstance = new MsgGodInheritData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.CharacterId = num1;
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGodInheritData typedInstance = new MsgGodInheritData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.InheritToId = num1;
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGodInheritData typedInstance = new MsgGodInheritData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.InheritFromId = num1;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGodInheritData typedInstance = new MsgGodInheritData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGodInheritData typedInstance = new MsgGodInheritData();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGodInheritResult: two strings, then two nested SturctItemInfo messages as fields
    /// 3 and 4, each left out when null.
    /// </summary>
    private static void Write(MsgGodInheritResult instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGodInheritResult))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGodInheritResult), ((object)(instance)).GetType());
      }
      string iterVal1 = instance.Result;
      if (((iterVal1 != null) 
                  && (iterVal1 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal1, writer);
      }
      string iterVal2 = instance.ResultMsg;
      if (((iterVal2 != null) 
                  && (iterVal2 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal2, writer);
      }
      SturctItemInfo iterVal3 = instance.InheritToItem;
      if ((iterVal3 != null)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(iterVal3, writer);
        Write(iterVal3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      // The second nested item is written with its own token, so each sub-item gets its own length
      // prefix and the two never nest inside each other.
      SturctItemInfo iterVal4 = instance.InheritFromItem;
      if ((iterVal4 != null)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(iterVal4, writer);
        Write(iterVal4, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGodInheritResult. Cases 3 and 4 share the token and subValue locals declared
    /// above the switch. This is safe only because each case finishes its StartSubItem and
    /// EndSubItem pair before the next header is read.
    /// </summary>
    private static MsgGodInheritResult Read(MsgGodInheritResult instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        string str;
        ProtoBuf.SubItemToken token;
        SturctItemInfo subValue;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGodInheritResult typedInstance = new MsgGodInheritResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.Result = str;
            }
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGodInheritResult typedInstance = new MsgGodInheritResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.ResultMsg = str;
            }
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGodInheritResult typedInstance = new MsgGodInheritResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // As with EquipmentInfo, the existing InheritToItem is passed to the nested Read, and
            // it is replaced only by a non-null result.
            SturctItemInfo subInst = instance.InheritToItem;
            token = ProtoBuf.ProtoReader.StartSubItem(reader);
            subValue = Read(subInst, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if ((subValue != null)) {
              instance.InheritToItem = subValue;
            }
            continue;
          }
          case 4: {
            if ((instance == null)) {
              MsgGodInheritResult typedInstance = new MsgGodInheritResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            // Field 4 follows the same pattern for InheritFromItem, so the two items stay
            // independent even if both fields are present.
            SturctItemInfo subInst = instance.InheritFromItem;
            token = ProtoBuf.ProtoReader.StartSubItem(reader);
            subValue = Read(subInst, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if ((subValue != null)) {
              instance.InheritFromItem = subValue;
            }
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGodInheritResult typedInstance = new MsgGodInheritResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGodInheritResult typedInstance = new MsgGodInheritResult();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGuanQiaData, whose only known field is CharacterId as field 1, left out when it
    /// is 0.
    /// </summary>
    private static void Write(MsgGuanQiaData instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGuanQiaData))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuanQiaData), ((object)(instance)).GetType());
      }
      int iterVal1 = instance.CharacterId;
      if ((iterVal1 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal1, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGuanQiaData: field 1 sets CharacterId and any other field is kept as extension
    /// data.
    /// </summary>
    private static MsgGuanQiaData Read(MsgGuanQiaData instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGuanQiaData typedInstance = new MsgGuanQiaData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            int iterVal1 = reader.ReadInt32();
            instance.CharacterId = iterVal1;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGuanQiaData typedInstance = new MsgGuanQiaData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGuanQiaData typedInstance = new MsgGuanQiaData();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGuanQiaResult: the Result string as field 1, then three ints as fields 2 to 4.
    /// Unlike the other result messages here, it has no ResultMsg field.
    /// </summary>
    private static void Write(MsgGuanQiaResult instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGuanQiaResult))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuanQiaResult), ((object)(instance)).GetType());
      }
      string iterVal1 = instance.Result;
      if (((iterVal1 != null) 
                  && (iterVal1 != ""))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iterVal1, writer);
      }
      int iterVal2 = instance.GuanQiaId;
      if ((iterVal2 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal2, writer);
      }
      int iterVal3 = instance.GuanQiaMaxId;
      if ((iterVal3 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal3, writer);
      }
      int iterVal4 = instance.GuanQiaAdvMaxId;
      if ((iterVal4 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal4, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGuanQiaResult. Field 1 is a string; fields 2, 3 and 4 are ints read into
    /// GuanQiaId, GuanQiaMaxId and GuanQiaAdvMaxId.
    /// </summary>
    private static MsgGuanQiaResult Read(MsgGuanQiaResult instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        string str;
        int num1;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            str = reader.ReadString();
            if (!(str == null)) {
              instance.Result = str;
            }
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.GuanQiaId = num1;
            continue;
          }
          case 3: {
            if ((instance == null)) {
              MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.GuanQiaMaxId = num1;
            continue;
          }
          case 4: {
            if ((instance == null)) {
              MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.GuanQiaAdvMaxId = num1;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGuanQiaResult typedInstance = new MsgGuanQiaResult();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
    /// <summary>
    /// Writes a MsgGuildSearchData as CharacterId (1) and GuildId (2). A GuildId of 0 is not
    /// written, so the reader cannot tell it apart from an absent field.
    /// </summary>
    private static void Write(MsgGuildSearchData instance, ProtoBuf.ProtoWriter writer) {
      if ((((object)(instance)).GetType() != typeof(MsgGuildSearchData))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuildSearchData), ((object)(instance)).GetType());
      }
      int iterVal1 = instance.CharacterId;
      if ((iterVal1 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal1, writer);
      }
      int iterVal2 = instance.GuildId;
      if ((iterVal2 != 0)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iterVal2, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a MsgGuildSearchData. Fields 1 and 2 are ints, any other field is kept as extension
    /// data, and an empty input still yields a new, non-null instance.
    /// </summary>
    private static MsgGuildSearchData Read(MsgGuildSearchData instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        int num1;
        switch (num) {
          case 1: {
            if ((instance == null)) {
              MsgGuildSearchData typedInstance = new MsgGuildSearchData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.CharacterId = num1;
            continue;
          }
          case 2: {
            if ((instance == null)) {
              MsgGuildSearchData typedInstance = new MsgGuildSearchData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            num1 = reader.ReadInt32();
            instance.GuildId = num1;
            continue;
          }
          default: {
            if ((instance == null)) {
              MsgGuildSearchData typedInstance = new MsgGuildSearchData();
              ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
              instance = typedInstance;
            }
            reader.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((instance == null)) {
        MsgGuildSearchData typedInstance = new MsgGuildSearchData();
        ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
        instance = typedInstance;
      }
      return instance;
    }
  }
}
