/*
 * Converts several game message types to and from the protobuf wire format by hand, through
 * overloads of Write and Read chosen by the static type of the first argument, all static members
 * of the partial GameProtocols type model. Each Write rejects objects whose runtime type is not
 * exactly the declared one. It then emits fields in ascending field-number order, skipping zero
 * numbers and null or empty strings, writes nested and repeated messages as length-delimited
 * sub-items through the matching Write overload, and appends retained unknown fields last. Each
 * Read loops over field headers until the reader reports none left and creates its target object
 * lazily, on the first field or at the end. Unrecognised field numbers are kept as extension data
 * so they survive a later Write, and nested values are read between StartSubItem and EndSubItem
 * calls that must stay balanced around each inner Read.
 */
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges a MsgEventsResult from the reader into obj, or into a new instance when obj is null;
    /// fields 1 and 2 are scalars and fields 3 to 5 are nested messages, each decoded by the Read
    /// overload for its own type.
    /// </summary>
    private static global::game.service.data.MsgEventsResult Read(global::game.service.data.MsgEventsResult obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader yields the field number of the next tag, and a value of zero or less ends
      // the loop, at the end of the stream or of the enclosing sub-item; fields may arrive in any
      // order, and each case continues back here.
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The instance is created only once a field is seen, and NoteObject records it with
            // the reader before any of its fields are set or any nested sub-item is read.
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field1;
            // Only a non-null string replaces Result, so a null from ReadString leaves the value
            // obj already held.
            if ((field1 = reader.ReadString()) != null) {
              obj.Result = field1;
            }
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field2;
            // Read as a varint; writers in this model send 0 by omitting the field, so an absent
            // field 2 leaves EventType at whatever obj already held.
            field2 = reader.ReadInt32();
            obj.EventType = field2;
            continue;
          }
          case 3: {
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // The current EventChests is passed as the starting instance for the nested Read, so
            // data already on obj is the base the sub-message is read into.
            global::game.service.data.structChests field3 = obj.EventChests;
            // StartSubItem reads the length prefix and limits the reader to that many bytes, so
            // the nested Read's header loop stops at the end of the chest data; EndSubItem with
            // the same token must follow to restore the outer limit.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::game.service.data.structChests field4 = Read(field3, reader);
            ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            // Only a non-null result is stored, so this field never clears an existing
            // EventChests.
            if (field4 != null) {
              obj.EventChests = field4;
            }
            continue;
          }
          case 4: {
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // Fields 4 and 5 repeat the field-3 pattern for EventBuff and EventFight, each inside
            // its own sub-item and with its own token.
            global::game.service.data.structBuff field5 = obj.EventBuff;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::game.service.data.structBuff field6 = Read(field5, reader);
            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            if (field6 != null) {
              obj.EventBuff = field6;
            }
            continue;
          }
          case 5: {
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            global::game.service.data.structFight field7 = obj.EventFight;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::game.service.data.structFight field8 = Read(field7, reader);
            ProtoBuf.ProtoReader.EndSubItem(token3, reader);
            if (field8 != null) {
              obj.EventFight = field8;
            }
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // Any field number not handled above is kept as raw extension data on obj, so the
            // matching Write can append it after the known fields.
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      // Reached with obj still null only when no field arrived at all, for example a zero-length
      // sub-item; the caller then gets a fresh instance instead of null.
      if (obj == null) { obj = new global::game.service.data.MsgEventsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgExitGuildData, whose only known field is CharacterId as field 1.
    /// </summary>
    private static void Write(global::game.service.data.MsgExitGuildData obj, global::ProtoBuf.ProtoWriter writer) {
      // A runtime type other than exactly MsgExitGuildData, such as a subclass, is reported to
      // ThrowUnexpectedSubtype together with the expected type.
      if (obj.GetType() != typeof(global::game.service.data.MsgExitGuildData)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgExitGuildData), obj.GetType());
      }
      // Zero is not sent; for CharacterId 300 the bytes are 0x08 (field 1, varint) then 0xAC 0x02,
      // and a negative value, being sign-extended to 64 bits, takes ten varint bytes.
      if (obj.CharacterId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
      }
      // Unknown fields captured by an earlier Read are written after the known ones, so a message
      // passing through this code keeps fields it does not declare.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads CharacterId from field 1; every other field number lands in extension data.
    /// </summary>
    private static global::game.service.data.MsgExitGuildData Read(global::game.service.data.MsgExitGuildData obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgExitGuildData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field1;
            field1 = reader.ReadInt32();
            // If field 1 appears more than once, each occurrence overwrites the previous one, so
            // the last value in the stream wins.
            obj.CharacterId = field1;
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgExitGuildData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgExitGuildData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgExitGuildResult as two optional strings, Result as field 1 and ResultMsg as
    /// field 2.
    /// </summary>
    private static void Write(global::game.service.data.MsgExitGuildResult obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgExitGuildResult)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgExitGuildResult), obj.GetType());
      }
      // Null and the empty string both produce no bytes, so they encode identically; a Result of
      // "OK" is written as 0x0A 0x02 followed by its two UTF-8 bytes.
      if (!string.IsNullOrEmpty(obj.Result)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
      }
      if (!string.IsNullOrEmpty(obj.ResultMsg)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the two strings of MsgExitGuildResult; because Write skips empty strings, a missing
    /// field leaves the property at the value obj already had or at the initial value of a new
    /// instance.
    /// </summary>
    private static global::game.service.data.MsgExitGuildResult Read(global::game.service.data.MsgExitGuildResult obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgExitGuildResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field1;
            if ((field1 = reader.ReadString()) != null) {
              obj.Result = field1;
            }
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgExitGuildResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field2;
            if ((field2 = reader.ReadString()) != null) {
              obj.ResultMsg = field2;
            }
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgExitGuildResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      // When obj was passed in, it is returned as is; otherwise an instance is created here if no
      // field produced one.
      if (obj == null) { obj = new global::game.service.data.MsgExitGuildResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgExtendPackageData, which carries only CharacterId as field 1, in the same way
    /// as MsgExitGuildData.
    /// </summary>
    private static void Write(global::game.service.data.MsgExtendPackageData obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgExtendPackageData)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgExtendPackageData), obj.GetType());
      }
      if (obj.CharacterId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgExtendPackageData; any field number other than 1 goes to extension data, and a
    /// message with no fields still yields a new instance when obj was null.
    /// </summary>
    private static global::game.service.data.MsgExtendPackageData Read(global::game.service.data.MsgExtendPackageData obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field1;
            field1 = reader.ReadInt32();
            obj.CharacterId = field1;
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgExtendPackageData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgExtendPackageResult as two optional strings followed by PackageCount as varint
    /// field 3.
    /// </summary>
    private static void Write(global::game.service.data.MsgExtendPackageResult obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgExtendPackageResult)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgExtendPackageResult), obj.GetType());
      }
      if (!string.IsNullOrEmpty(obj.Result)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
      }
      if (!string.IsNullOrEmpty(obj.ResultMsg)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
      }
      // A count of 0 produces no bytes; a count of 40 is written as 0x18 (field 3, varint) then
      // 0x28.
      if (obj.PackageCount != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.PackageCount, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgExtendPackageResult; the three cases match the field numbers and wire types used by
    /// the Write overload above.
    /// </summary>
    private static global::game.service.data.MsgExtendPackageResult Read(global::game.service.data.MsgExtendPackageResult obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field1;
            if ((field1 = reader.ReadString()) != null) {
              obj.Result = field1;
            }
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field2;
            if ((field2 = reader.ReadString()) != null) {
              obj.ResultMsg = field2;
            }
            continue;
          }
          case 3: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field3;
            field3 = reader.ReadInt32();
            obj.PackageCount = field3;
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgExtendPackageResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgExtendPackageResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgFastFightBossData as two varint fields, CharacterId as 1 and BossGuanQia as 2.
    /// </summary>
    private static void Write(global::game.service.data.MsgFastFightBossData obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgFastFightBossData)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgFastFightBossData), obj.GetType());
      }
      if (obj.CharacterId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
      }
      // BossGuanQia uses tag 0x10 (field 2, varint) and, like CharacterId, is skipped when 0.
      if (obj.BossGuanQia != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.BossGuanQia, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgFastFightBossData; the switch accepts the two fields in either order.
    /// </summary>
    private static global::game.service.data.MsgFastFightBossData Read(global::game.service.data.MsgFastFightBossData obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field1;
            field1 = reader.ReadInt32();
            obj.CharacterId = field1;
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field2;
            field2 = reader.ReadInt32();
            obj.BossGuanQia = field2;
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgFastFightBossData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgFastFightBossResult as two strings, six varint counters in fields 3 to 8, then
    /// the repeated LootInfo entries in field 9.
    /// </summary>
    private static void Write(global::game.service.data.MsgFastFightBossResult obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgFastFightBossResult)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgFastFightBossResult), obj.GetType());
      }
      if (!string.IsNullOrEmpty(obj.Result)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
      }
      if (!string.IsNullOrEmpty(obj.ResultMsg)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
      }
      // Exp is field 3 with tag 0x18; with Exp 0 and Coin 5, only the Coin bytes 0x20 0x05 appear
      // for these two fields.
      if (obj.Exp != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Exp, writer);
      }
      if (obj.Coin != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Coin, writer);
      }
      if (obj.Gold != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Gold, writer);
      }
      if (obj.TowerCoin != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.TowerCoin, writer);
      }
      if (obj.SoulPoint != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.SoulPoint, writer);
      }
      if (obj.FightBossTimes != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightBossTimes, writer);
      }
      // A null list writes nothing for field 9, and an empty list also writes nothing, so the two
      // produce the same bytes.
      global::System.Collections.Generic.List<global::game.service.data.StructLootInfo> field9 = obj.LootInfo;
      if (field9 != null) {
        // Entries are not packed: each one gets its own field header, tag 0x4A (field 9,
        // length-delimited), in list order.
        foreach (global::game.service.data.StructLootInfo item9 in field9) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-delimited region for this entry, the nested Write fills
          // it, and EndSubItem closes it so the prefix matches the bytes written; the three calls
          // must stay paired per entry.
          ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(item9, writer);
          Write(item9, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgFastFightBossResult; fields 3 to 8 overwrite the matching counters, and field 9
    /// decodes loot entries one sub-item at a time.
    /// </summary>
    private static global::game.service.data.MsgFastFightBossResult Read(global::game.service.data.MsgFastFightBossResult obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field1;
            if ((field1 = reader.ReadString()) != null) {
              obj.Result = field1;
            }
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            string field2;
            if ((field2 = reader.ReadString()) != null) {
              obj.ResultMsg = field2;
            }
            continue;
          }
          case 3: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field3;
            field3 = reader.ReadInt32();
            obj.Exp = field3;
            continue;
          }
          case 4: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field4;
            field4 = reader.ReadInt32();
            obj.Coin = field4;
            continue;
          }
          case 5: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field5;
            field5 = reader.ReadInt32();
            obj.Gold = field5;
            continue;
          }
          case 6: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field6;
            field6 = reader.ReadInt32();
            obj.TowerCoin = field6;
            continue;
          }
          case 7: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field7;
            field7 = reader.ReadInt32();
            obj.SoulPoint = field7;
            continue;
          }
          case 8: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field8;
            field8 = reader.ReadInt32();
            obj.FightBossTimes = field8;
            continue;
          }
          case 9: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            global::System.Collections.Generic.List<global::game.service.data.StructLootInfo> list9 = obj.LootInfo;
            if (list9 == null) list9 = new System.Collections.Generic.List<global::game.service.data.StructLootInfo>();
            // The current field number, 9 here, is saved so the loop below can keep consuming
            // entries while the next header has that same number.
            int tmp9 = reader.FieldNumber;
            do {
              // Each entry starts from null rather than from an earlier entry, so no two
              // iterations pass the same instance to the nested Read.
              global::game.service.data.StructLootInfo subitem9 = null;
              ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
              subitem9 = Read(subitem9, reader);
              ProtoBuf.ProtoReader.EndSubItem(token1, reader);
              list9.Add(subitem9);
            } while (reader.TryReadFieldHeader(tmp9));
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgFastFightBossResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgFastFightData as CharacterId in field 1 and FightType in field 2, both varints
    /// skipped when 0.
    /// </summary>
    private static void Write(global::game.service.data.MsgFastFightData obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgFastFightData)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgFastFightData), obj.GetType());
      }
      if (obj.CharacterId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
      }
      if (obj.FightType != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightType, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgFastFightData; since the Write above never sends a FightType of 0, that value shows
    /// up here only as an absent field 2.
    /// </summary>
    private static global::game.service.data.MsgFastFightData Read(global::game.service.data.MsgFastFightData obj, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field1;
            field1 = reader.ReadInt32();
            obj.CharacterId = field1;
            continue;
          }
          case 2: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            int field2;
            field2 = reader.ReadInt32();
            obj.FightType = field2;
            continue;
          }
          default: {
            if (obj == null) { obj = new global::game.service.data.MsgFastFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) { obj = new global::game.service.data.MsgFastFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Serialises MsgFastFightResult across fields 1 to 17, mixing strings, varint counters and two
    /// repeated nested lists; field numbers ascend throughout, so ResultInfo, a string, comes as
    /// field 13 after the lists.
    /// </summary>
    private static void Write(global::game.service.data.MsgFastFightResult obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(global::game.service.data.MsgFastFightResult)) {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgFastFightResult), obj.GetType());
      }
      if (!string.IsNullOrEmpty(obj.Result)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
      }
      // Type goes out with tag 0x10; like every counter below it, 0 is left off the wire.
      if (obj.Type != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Type, writer);
      }
      if (obj.Time != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Time, writer);
      }
      if (obj.FightCount != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightCount, writer);
      }
      if (obj.FightWinCount != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightWinCount, writer);
      }
      if (obj.FightStartLevel != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightStartLevel, writer);
      }
      if (obj.FightEndLevel != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightEndLevel, writer);
      }
      if (obj.FightExp != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightExp, writer);
      }
      if (obj.FightMoney != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FightMoney, writer);
      }
      if (obj.BigDropCount != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.BigDropCount, writer);
      }
      // GetEquipInfo entries are written one per field-11 header, tag 0x5A, each as its own
      // length-delimited sub-item; a null list skips the field.
      global::System.Collections.Generic.List<global::game.service.data.StructFightGetEquipInfo> field11 = obj.GetEquipInfo;
      if (field11 != null) {
        foreach (global::game.service.data.StructFightGetEquipInfo item11 in field11) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(item11, writer);
          Write(item11, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
      }
      // SkillProficiency follows the same pattern with field 12, tag 0x62, using a token separate
      // from the one for field 11.
      global::System.Collections.Generic.List<global::game.service.data.StructSkillProficiency> field12 = obj.SkillProficiency;
      if (field12 != null) {
        foreach (global::game.service.data.StructSkillProficiency item12 in field12) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item12, writer);
          Write(item12, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        }
      }
      // ResultInfo uses tag 0x6A (field 13, length-delimited) and is omitted when null or empty.
      if (!string.IsNullOrEmpty(obj.ResultInfo)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.ResultInfo, writer);
      }
      // FastFightTimes has tag 0x70 (field 14, varint), the last single-byte tag in this message
      // apart from field 15.
      if (obj.FastFightTimes != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.FastFightTimes, writer);
      }
      if (obj.SkillPoints != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.SkillPoints, writer);
      }
      // From field 16 on, the tag no longer fits one byte: 16 shifted left by 3 is 128, so the tag
      // for TowerCoin is 0x80 0x01.
      if (obj.TowerCoin != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.TowerCoin, writer);
      }
      // Gold, field 17, has tag 136, written as 0x88 0x01.
      if (obj.Gold != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.Gold, writer);
      }
      // Extension data retained from reading comes last, after field 17.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
