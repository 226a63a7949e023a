/*
 * Converts a set of request and result message types to and from the protobuf wire format, as
 * pairs of private static Write and Read overloads inside a partial TypeModel. Each Write first
 * checks the exact runtime type. It then emits only the fields that are non-default or present,
 * and sends nested messages to the overload for their type inside length-prefixed sub-items. It
 * finishes by replaying any extension data captured on read. Each Read loops over field headers
 * until the current message or sub-item runs out, creating and registering its target lazily and
 * storing unknown field numbers as extension data. Nested and repeated members go through the Read
 * overload for the element type, so the methods depend on overload resolution across the class.
 */
namespace game.service.data
{
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
  {
    #region Nested serializers

    /// <summary>
    /// Builds a MsgPetExtractResult, or merges into one, from the reader's current message. A
    /// non-null instance argument has its scalar fields overwritten and its list appended to; a
    /// null argument leads to creation on the first field seen. The fields are 1 Result and 2
    /// ResultMsg as strings, 3 as repeated StructLootInfo sub-messages, and 4 and 5 as Int32
    /// values.
    /// </summary>
    private static MsgPetExtractResult Read(MsgPetExtractResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      // ReadFieldHeader returns 0 once the enclosing message or sub-item is exhausted, which ends
      // the loop; each positive value is a field number that selects a case below.
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          // Every case repeats this creation step because any field, known or unknown, may be the
          // first one on the wire. NoteObject registers the new object with the reader right after
          // construction, before any nested content is read.
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          // A null string is ignored, so an existing Result is kept rather than cleared.
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_2 = reader.ReadString();
          if(newStringInstance_2 != null)
            instance.ResultMsg = newStringInstance_2;
          break;
        case 3:
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          System.Collections.Generic.List<StructLootInfo> local_3 = instance.LootInfo;
          if(local_3 == null)
            local_3 = new System.Collections.Generic.List<StructLootInfo>();
          // The current field number is captured so the loop below can consume consecutive entries
          // of this repeated field without going back to the outer switch.
          int fieldNumber = reader.FieldNumber;
          // Each element is its own length-prefixed sub-message. StartSubItem limits the reader to
          // that element, Read with a null instance builds a fresh StructLootInfo, and EndSubItem
          // moves past it. TryReadFieldHeader consumes the next header only if it is also field 3.
          // For example, three adjacent field-3 entries are added in one pass, while entries
          // separated by another field are added across separate passes of the outer loop.
          do
          {
            global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            StructLootInfo item_3 = Read((StructLootInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_3, reader);
            local_3.Add(item_3);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 4:
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // A repeated scalar field simply overwrites the earlier value, so the last occurrence on
          // the wire wins.
          instance.PetExtractFreeTime = reader.ReadInt32();
          break;
        case 5:
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.PetExtractTimes = reader.ReadInt32();
          break;
        default:
          if(instance == null)
          {
            instance = new MsgPetExtractResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Unknown field numbers are kept as extension data on the instance instead of causing a
          // failure, so a later Write can emit them again through AppendExtensionData.
          reader.AppendExtensionData(instance);
          break;
      }
      // An empty message yields no headers, so this fallback ensures a non-null, registered object
      // with only initial values is returned.
      if(instance == null)
      {
        instance = new MsgPetExtractResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes the single CharacterId field. A zero value is omitted, so such a message encodes to
    /// nothing beyond any stored extension data.
    /// </summary>
    private static void Write(MsgQueryPetFightFlgData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgQueryPetFightFlgData);
      // The comparison is on the exact type, so a subclass instance is rejected through
      // ThrowUnexpectedSubtype rather than written with only the base fields.
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        // Field 1 uses the varint wire type. CharacterId 150, for example, becomes header byte 8
        // ((1 << 3) | 0) followed by 0x96 0x01, and any negative Int32 takes the ten-byte varint
        // form.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      // Appending last replays the unknown fields captured by Read, so fields this code does not
      // know about survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads field 1 into CharacterId. When the field is absent, as Write arranges for zero,
    /// CharacterId keeps the value the instance already had or was constructed with.
    /// </summary>
    private static MsgQueryPetFightFlgData Read(MsgQueryPetFightFlgData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgQueryPetFightFlgData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_1 = reader.ReadInt32();
          instance.CharacterId = newField_1;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgQueryPetFightFlgData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgQueryPetFightFlgData();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    private static void Write(MsgQueryPetFightFlgResult instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgQueryPetFightFlgResult);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      // Null and empty strings are both skipped, so after a round trip an empty Result cannot be
      // told apart from one that was never set.
      if(instance.Result != null && instance.Result != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.Result, writer);
      }
      if(instance.PetFightFlgs != null)
      {
        // Each element gets its own field-2 header with wire type String (tag byte 18 = (2 << 3) |
        // 2) and a length-prefixed body. A null list or an empty list writes nothing for this
        // field.
        foreach(StructPetFightFlg item in instance.PetFightFlgs)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can produce the
          // element's length prefix. The token must go back to the same writer, after the nested
          // content is written.
          global::ProtoBuf.SubItemToken token_2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_2, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Field 1 sets Result. Each run of adjacent field-2 entries is decoded into StructPetFightFlg
    /// elements and added to the list taken from instance.PetFightFlgs; an unknown field number
    /// goes to extension data.
    /// </summary>
    private static MsgQueryPetFightFlgResult Read(MsgQueryPetFightFlgResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgQueryPetFightFlgResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgQueryPetFightFlgResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          System.Collections.Generic.List<StructPetFightFlg> local_2 = instance.PetFightFlgs;
          if(local_2 == null)
            local_2 = new System.Collections.Generic.List<StructPetFightFlg>();
          // Keeps the number of the repeated field so the do-while keeps reading elements only
          // while the next header matches it.
          int fieldNumber = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the StructPetFightFlg overload build a fresh element for each
            // entry, so entries never merge into one another.
            StructPetFightFlg item_2 = Read((StructPetFightFlg)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_2, reader);
            local_2.Add(item_2);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        default:
          if(instance == null)
          {
            instance = new MsgQueryPetFightFlgResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgQueryPetFightFlgResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes CharacterId as field 1 when non-zero and RefreshType as field 2 when it differs from
    /// 1. The final step appends extension data.
    /// </summary>
    private static void Write(MsgRefreshBeastFamData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRefreshBeastFamData);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      // RefreshType is omitted when it equals 1, not 0, so 1 acts as its default here. A value of
      // 0 is written explicitly as header 16 followed by 0. A reader that finds no field 2 leaves
      // RefreshType at the instance's initial value, so a stored 1 comes back as 1 only if that
      // initial value is also 1.
      if(instance.RefreshType != 1)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.RefreshType, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Fields 1 and 2 are direct Int32 assignments, and a repeated occurrence replaces the earlier
    /// value. A missing field 2 is not filled with 1 by this method.
    /// </summary>
    private static MsgRefreshBeastFamData Read(MsgRefreshBeastFamData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_1 = reader.ReadInt32();
          instance.CharacterId = newField_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_2 = reader.ReadInt32();
          instance.RefreshType = newField_2;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRefreshBeastFamData();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes the Result and ResultMsg strings as fields 1 and 2 when non-empty, and the nested
    /// StructBeastFam as field 3 when present. Extension data follows them.
    /// </summary>
    private static void Write(MsgRefreshBeastFamResult instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRefreshBeastFamResult);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.Result != null && instance.Result != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.Result, writer);
      }
      if(instance.ResultMsg != null && instance.ResultMsg != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, writer);
      }
      if(instance.BeastFam != null)
      {
        // Field 3 has tag byte 26 ((3 << 3) | 2). Its body comes from the StructBeastFam overload
        // of Write, placed between the sub-item tokens so it is length-prefixed.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.BeastFam, writer);
        Write(instance.BeastFam, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads Result and ResultMsg as strings and merges the field-3 body into BeastFam. Other field
    /// numbers are stored as extension data.
    /// </summary>
    private static MsgRefreshBeastFamResult Read(MsgRefreshBeastFamResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_2 = reader.ReadString();
          if(newStringInstance_2 != null)
            instance.ResultMsg = newStringInstance_2;
          break;
        case 3:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The existing BeastFam is passed into Read so a field-3 body merges into it. If field 3
          // occurs twice, the second body updates the object produced by the first instead of
          // replacing it.
          StructBeastFam local_3 = instance.BeastFam;
          global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          StructBeastFam newField_3 = Read(local_3, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token_3, reader);
          StructBeastFam value_3 = newField_3;
          // Only a non-null result is stored, so this step never clears an existing BeastFam.
          if(value_3 != null)
            instance.BeastFam = value_3;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRefreshBeastFamResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRefreshBeastFamResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes CharacterId as field 1 only when non-zero, after the exact-type check, and then any
    /// extension data.
    /// </summary>
    private static void Write(MsgRefreshTeamMemberData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRefreshTeamMemberData);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads CharacterId from field 1 and keeps every other field number as extension data. An
    /// empty body still returns a new instance.
    /// </summary>
    private static MsgRefreshTeamMemberData Read(MsgRefreshTeamMemberData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_1 = reader.ReadInt32();
          instance.CharacterId = newField_1;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRefreshTeamMemberData();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes Result and ResultMsg as fields 1 and 2 when non-empty, then each team entry as a
    /// separate field-5 sub-message.
    /// </summary>
    private static void Write(MsgRefreshTeamMemberResult instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRefreshTeamMemberResult);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.Result != null && instance.Result != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.Result, writer);
      }
      if(instance.ResultMsg != null && instance.ResultMsg != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, writer);
      }
      // Team entries use field number 5 (tag byte 42 = (5 << 3) | 2). The code above writes no
      // fields 3 or 4, so any such fields on the wire are handled only as extension data by Read
      // below.
      if(instance.Teams != null)
      {
        foreach(StructRoleSimpleInfo item in instance.Teams)
        {
          // Every entry is written even when several are present, so the reader sees adjacent
          // field-5 headers and can collect them in a single do-while pass.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token_5 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_5, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the two strings and gathers field-5 entries into the list taken from instance.Teams.
    /// Any other number, including 3 or 4, becomes extension data.
    /// </summary>
    private static MsgRefreshTeamMemberResult Read(MsgRefreshTeamMemberResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_2 = reader.ReadString();
          if(newStringInstance_2 != null)
            instance.ResultMsg = newStringInstance_2;
          break;
        // This case number must match the field number used by Write. A mismatch would send every
        // team entry into extension data instead of the list.
        case 5:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          System.Collections.Generic.List<StructRoleSimpleInfo> local_5 = instance.Teams;
          if(local_5 == null)
            local_5 = new System.Collections.Generic.List<StructRoleSimpleInfo>();
          int fieldNumber = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each StructRoleSimpleInfo is decoded fresh within its own sub-item bounds, so one
            // entry's fields cannot spill into the next.
            StructRoleSimpleInfo item_5 = Read((StructRoleSimpleInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_5, reader);
            local_5.Add(item_5);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRefreshTeamMemberResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRefreshTeamMemberResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes CharacterId as field 1 only when non-zero. Like the other request messages, it ends
    /// with the extension data.
    /// </summary>
    private static void Write(MsgRequestGuildFightAgainstData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRequestGuildFightAgainstData);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads CharacterId from field 1. When the field is absent, the instance keeps its existing or
    /// initial CharacterId.
    /// </summary>
    private static MsgRequestGuildFightAgainstData Read(MsgRequestGuildFightAgainstData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_1 = reader.ReadInt32();
          instance.CharacterId = newField_1;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRequestGuildFightAgainstData();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes the two strings when non-empty and StructGuildFightData as field 3 when present,
    /// using the StructGuildFightData overload of Write.
    /// </summary>
    private static void Write(MsgRequestGuildFightAgainstResult instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRequestGuildFightAgainstResult);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.Result != null && instance.Result != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.Result, writer);
      }
      if(instance.ResultMsg != null && instance.ResultMsg != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, writer);
      }
      if(instance.GuildFightData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.GuildFightData, writer);
        Write(instance.GuildFightData, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads Result and ResultMsg and merges a field-3 body into GuildFightData. Unknown numbers go
    /// to extension data.
    /// </summary>
    private static MsgRequestGuildFightAgainstResult Read(MsgRequestGuildFightAgainstResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_2 = reader.ReadString();
          if(newStringInstance_2 != null)
            instance.ResultMsg = newStringInstance_2;
          break;
        case 3:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The current GuildFightData is handed to Read so the incoming body merges into it
          // rather than discarding fields already set on it.
          StructGuildFightData local_3 = instance.GuildFightData;
          global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          StructGuildFightData newField_3 = Read(local_3, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token_3, reader);
          StructGuildFightData value_3 = newField_3;
          // A null result leaves any existing GuildFightData in place.
          if(value_3 != null)
            instance.GuildFightData = value_3;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightAgainstResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRequestGuildFightAgainstResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Writes CharacterId as field 1 only when non-zero. The exact-type check runs before anything
    /// is written, so a rejected subclass emits no bytes.
    /// </summary>
    private static void Write(MsgRequestGuildFightInfoData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRequestGuildFightInfoData);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads CharacterId from field 1. An empty body yields a new instance with its initial values.
    /// </summary>
    private static MsgRequestGuildFightInfoData Read(MsgRequestGuildFightInfoData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          int newField_1 = reader.ReadInt32();
          instance.CharacterId = newField_1;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRequestGuildFightInfoData();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Same layout as the fight-against result: fields 1 and 2 as non-empty strings and field 3 as
    /// a nested message. The nested type here differs, though.
    /// </summary>
    private static void Write(MsgRequestGuildFightInfoResult instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRequestGuildFightInfoResult);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.Result != null && instance.Result != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.Result, writer);
      }
      if(instance.ResultMsg != null && instance.ResultMsg != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, writer);
      }
      // The Read below types GuildFightData as StructGuildFightData.StructGuildFightScreen, so
      // overload resolution selects that nested type's Write. The fight-against result instead
      // uses StructGuildFightData under the same field number.
      if(instance.GuildFightData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.GuildFightData, writer);
        Write(instance.GuildFightData, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads Result and ResultMsg and merges field 3 into GuildFightData. Unknown field numbers
    /// become extension data.
    /// </summary>
    private static MsgRequestGuildFightInfoResult Read(MsgRequestGuildFightInfoResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_1 = reader.ReadString();
          if(newStringInstance_1 != null)
            instance.Result = newStringInstance_1;
          break;
        case 2:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newStringInstance_2 = reader.ReadString();
          if(newStringInstance_2 != null)
            instance.ResultMsg = newStringInstance_2;
          break;
        case 3:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Same merge pattern as the other nested fields, but it goes through the
          // StructGuildFightScreen overload of Read. A body written by a different nested type's
          // Write would be misread here.
          StructGuildFightData.StructGuildFightScreen local_3 = instance.GuildFightData;
          global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          StructGuildFightData.StructGuildFightScreen newField_3 = Read(local_3, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token_3, reader);
          StructGuildFightData.StructGuildFightScreen value_3 = newField_3;
          if(value_3 != null)
            instance.GuildFightData = value_3;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgRequestGuildFightInfoResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgRequestGuildFightInfoResult();
        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }

    /// <summary>
    /// Same shape as the other request writers: the exact-type check, CharacterId as varint field 1
    /// only when non-zero, then extension data.
    /// </summary>
    private static void Write(MsgRequestGuildFightOperationsData instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::System.Type expectedType = typeof(MsgRequestGuildFightOperationsData);
      if(instance.GetType() != expectedType)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expectedType, instance.GetType());
      if(instance.CharacterId != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.CharacterId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    #endregion
  }
}
