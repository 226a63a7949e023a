/*
 * Protobuf-net read and write routines for the auto-fight, equip-skill, formation, pet and scene
 * request and result messages, inside the GameProtocols type model. Each Write checks the exact
 * runtime type and emits fields in ascending number order through the shared helpers at the end of
 * the class. It finishes with any extension data kept from an earlier read. Each Read loops over
 * field headers and creates the target only when the first field arrives. It routes unknown field
 * numbers into extension data and still returns a fresh instance for an empty message. Nested
 * StructMatrix and StructPetFightFlg items go through their own Read and Write overloads inside
 * sub-item tokens.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes MsgSendTalMsgResult and merges into value when one is passed. Field 1 fills Result
    /// and field 2 fills ResultMsg, and a repeated field number overwrites the earlier string.
    /// </summary>
    private static MsgSendTalMsgResult Read(MsgSendTalMsgResult value, ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        // The instance is created only once a field arrives. A caller can pass null to get a new
        // object, or pass an existing object to merge into it.
        if (value == null)
        {
          value = new MsgSendTalMsgResult();
          // NoteObject registers the new object with the reader as soon as it exists, before any
          // field is read into it.
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1:
          {
            string text = reader.ReadString();
            // A null string leaves the current Result untouched; on a new instance that value is
            // "".
            if (text != null) value.Result = text;
            break;
          }
          case 2:
          {
            string text = reader.ReadString();
            if (text != null) value.ResultMsg = text;
            break;
          }
          default:
            // Unknown field numbers are stored in the object's extension data instead of being
            // dropped, so a later Write can emit them again.
            reader.AppendExtensionData(value);
            break;
        }
      }
      // With zero fields read, the loop never created an object. This block makes an empty message
      // still yield a non-null instance.
      if (value == null)
      {
        value = new MsgSendTalMsgResult();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Encodes MsgSetAutoFightInfoData as six varint fields numbered 1 to 6. Any field equal to 0
    /// is left out, so an all-zero message writes only its extension data.
    /// </summary>
    private static void Write(MsgSetAutoFightInfoData value, ProtoWriter writer)
    {
      // Only the exact type is accepted; a subclass's extra members would never be written, so it
      // is rejected rather than truncated.
      if (value.GetType() != typeof(MsgSetAutoFightInfoData))
        ThrowUnexpectedSubtype(typeof(MsgSetAutoFightInfoData), value.GetType());
      WriteInt32Field(1, value.CharacterId, 0, writer);
      WriteInt32Field(2, value.SellWhiteEquip, 0, writer);
      WriteInt32Field(3, value.SellGreenEquip, 0, writer);
      WriteInt32Field(4, value.SellBluEquip, 0, writer);
      WriteInt32Field(5, value.SellPurpleEquip, 0, writer);
      WriteInt32Field(6, value.SellNotJobEquip, 0, writer);
      // Extension data gathered by Read is written after the known fields, so unknown fields
      // survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each case reads a plain varint into the matching property. An absent field keeps the
    /// property's current value, which is 0 on a new instance.
    /// </summary>
    private static MsgSetAutoFightInfoData Read(MsgSetAutoFightInfoData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetAutoFightInfoData();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1: value.CharacterId = reader.ReadInt32(); break;
          case 2: value.SellWhiteEquip = reader.ReadInt32(); break;
          case 3: value.SellGreenEquip = reader.ReadInt32(); break;
          case 4: value.SellBluEquip = reader.ReadInt32(); break;
          case 5: value.SellPurpleEquip = reader.ReadInt32(); break;
          case 6: value.SellNotJobEquip = reader.ReadInt32(); break;
          default: reader.AppendExtensionData(value); break;
        }
      }
      if (value == null)
      {
        value = new MsgSetAutoFightInfoData();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Result is written as field 1 only when it is neither null nor empty.
    /// </summary>
    private static void Write(MsgSetAutoFightInfoResult value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetAutoFightInfoResult))
        ThrowUnexpectedSubtype(typeof(MsgSetAutoFightInfoResult), value.GetType());
      WriteStringField(1, value.Result, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Follows the same create-on-first-field, merge and empty-message rules as the other readers,
    /// with a single known field.
    /// </summary>
    private static MsgSetAutoFightInfoResult Read(MsgSetAutoFightInfoResult value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetAutoFightInfoResult();
          ProtoReader.NoteObject(value, reader);
        }
        if (field == 1)
        {
          string text = reader.ReadString();
          if (text != null) value.Result = text;
        }
        else
        {
          reader.AppendExtensionData(value);
        }
      }
      if (value == null)
      {
        value = new MsgSetAutoFightInfoResult();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// SkillId is written unpacked, with each entry under its own field-2 header. For example, [5,
    /// 7] becomes two field-2 varints between CharacterId and SkillType.
    /// </summary>
    private static void Write(MsgSetEquipSkillData value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetEquipSkillData))
        ThrowUnexpectedSubtype(typeof(MsgSetEquipSkillData), value.GetType());
      WriteInt32Field(1, value.CharacterId, 0, writer);
      // A null list writes no field 2, and an empty list writes nothing either.
      List<int> skillIds = value.SkillId;
      if (skillIds != null)
      {
        foreach (int skillId in skillIds)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteInt32(skillId, writer);
        }
      }
      // SkillType is written after the list to keep fields in ascending number order.
      WriteInt32Field(3, value.SkillType, 0, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetEquipSkillData Read(MsgSetEquipSkillData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetEquipSkillData();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1:
            value.CharacterId = reader.ReadInt32();
            break;
          case 2:
          {
            // Values are appended to the existing list. Merging [5, 7] into an object that already
            // holds [1] gives [1, 5, 7].
            List<int> skillIds = value.SkillId ?? new List<int>();
            // A length-delimited wire type means the sender used packed encoding. All values sit
            // inside one sub-item and are read until it runs out.
            if (reader.WireType == WireType.String)
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                skillIds.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(token, reader);
            }
            else
            {
              // This is the unpacked case. The first value is read, then TryReadFieldHeader keeps
              // consuming directly following headers with the same number, so a run of field-2
              // entries is read in one pass.
              int fieldNumber = reader.FieldNumber;
              do
              {
                skillIds.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 3:
            value.SkillType = reader.ReadInt32();
            break;
          default:
            reader.AppendExtensionData(value);
            break;
        }
      }
      if (value == null)
      {
        value = new MsgSetEquipSkillData();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    private static void Write(MsgSetEquipSkillResult value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetEquipSkillResult))
        ThrowUnexpectedSubtype(typeof(MsgSetEquipSkillResult), value.GetType());
      WriteStringField(1, value.Result, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetEquipSkillResult Read(MsgSetEquipSkillResult value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetEquipSkillResult();
          ProtoReader.NoteObject(value, reader);
        }
        if (field == 1)
        {
          string text = reader.ReadString();
          if (text != null) value.Result = text;
        }
        else
        {
          reader.AppendExtensionData(value);
        }
      }
      if (value == null)
      {
        value = new MsgSetEquipSkillResult();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes CharacterId, then every StructMatrix in MatrixInfo as a field-2 sub-message.
    /// </summary>
    private static void Write(MsgSetFightMatrixData value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightMatrixData))
        ThrowUnexpectedSubtype(typeof(MsgSetFightMatrixData), value.GetType());
      WriteInt32Field(1, value.CharacterId, 0, writer);
      WriteMatrixList(2, value.MatrixInfo, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetFightMatrixData Read(MsgSetFightMatrixData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetFightMatrixData();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1:
            value.CharacterId = reader.ReadInt32();
            break;
          case 2:
            // ReadMatrixList appends every consecutive field-2 sub-message to the list. The
            // property is read-only, so its list is filled in place.
            ReadMatrixList(value.MatrixInfo ?? new List<StructMatrix>(), reader);
            break;
          default:
            reader.AppendExtensionData(value);
            break;
        }
      }
      if (value == null)
      {
        value = new MsgSetFightMatrixData();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Fields are written in the order Result, ResultMsg, then the matrix list under field 3. Empty
    /// strings and a null list are omitted.
    /// </summary>
    private static void Write(MsgSetFightMatrixResult value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightMatrixResult))
        ThrowUnexpectedSubtype(typeof(MsgSetFightMatrixResult), value.GetType());
      WriteStringField(1, value.Result, writer);
      WriteStringField(2, value.ResultMsg, writer);
      WriteMatrixList(3, value.MatrixInfo, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetFightMatrixResult Read(MsgSetFightMatrixResult value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetFightMatrixResult();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1:
          {
            string text = reader.ReadString();
            if (text != null) value.Result = text;
            break;
          }
          case 2:
          {
            string text = reader.ReadString();
            if (text != null) value.ResultMsg = text;
            break;
          }
          case 3:
            // Matrices travel under field 3 here but under field 2 in MsgSetFightMatrixData. One
            // helper serves both because it takes the field number from the reader.
            ReadMatrixList(value.MatrixInfo ?? new List<StructMatrix>(), reader);
            break;
          default:
            reader.AppendExtensionData(value);
            break;
        }
      }
      if (value == null)
      {
        value = new MsgSetFightMatrixResult();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// FightFlg is compared against 1 rather than 0, so a value of 1 is omitted and a value of 0 is
    /// written. This matches the initializer that gives FightFlg 1 on a new instance.
    /// </summary>
    private static void Write(MsgSetFightPetData value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightPetData))
        ThrowUnexpectedSubtype(typeof(MsgSetFightPetData), value.GetType());
      WriteInt32Field(1, value.CharacterId, 0, writer);
      WriteInt32Field(2, value.PetId, 0, writer);
      WriteInt32Field(3, value.FightFlg, 1, writer);
      WriteInt32Field(4, value.FightIndex, 0, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetFightPetData Read(MsgSetFightPetData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetFightPetData();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1: value.CharacterId = reader.ReadInt32(); break;
          case 2: value.PetId = reader.ReadInt32(); break;
          // When field 3 is absent, FightFlg keeps 1 from the initializer, so a FightFlg of 1 that
          // was omitted by Write reads back as 1.
          case 3: value.FightFlg = reader.ReadInt32(); break;
          case 4: value.FightIndex = reader.ReadInt32(); break;
          default: reader.AppendExtensionData(value); break;
        }
      }
      if (value == null)
      {
        value = new MsgSetFightPetData();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Each pet flag entry becomes a length-delimited field-2 sub-item, written by the
    /// StructPetFightFlg overload.
    /// </summary>
    private static void Write(MsgSetFightPetResult value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightPetResult))
        ThrowUnexpectedSubtype(typeof(MsgSetFightPetResult), value.GetType());
      WriteStringField(1, value.Result, writer);
      List<StructPetFightFlg> petFlags = value.PetFightFlgs;
      if (petFlags != null)
      {
        foreach (StructPetFightFlg petFlag in petFlags)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          // StartSubItem reserves the length prefix and EndSubItem completes it once the nested
          // fields are written, so the two calls must stay paired.
          SubItemToken token = ProtoWriter.StartSubItem(petFlag, writer);
          Write(petFlag, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetFightPetResult Read(MsgSetFightPetResult value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetFightPetResult();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1:
          {
            string text = reader.ReadString();
            if (text != null) value.Result = text;
            break;
          }
          case 2:
          {
            List<StructPetFightFlg> petFlags = value.PetFightFlgs ?? new List<StructPetFightFlg>();
            // The field number is captured before the loop so that TryReadFieldHeader continues
            // only while the following headers repeat it.
            int fieldNumber = reader.FieldNumber;
            do
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Passing null makes the nested reader build a fresh StructPetFightFlg for each
              // entry instead of merging into an earlier one.
              StructPetFightFlg petFlag = Read((StructPetFightFlg)null, reader);
              ProtoReader.EndSubItem(token, reader);
              petFlags.Add(petFlag);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
          default:
            reader.AppendExtensionData(value);
            break;
        }
      }
      if (value == null)
      {
        value = new MsgSetFightPetResult();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes three varint fields, each omitted when 0.
    /// </summary>
    private static void Write(MsgSetFightSceneData value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightSceneData))
        ThrowUnexpectedSubtype(typeof(MsgSetFightSceneData), value.GetType());
      WriteInt32Field(1, value.CharacterId, 0, writer);
      WriteInt32Field(2, value.SeceneId, 0, writer);
      WriteInt32Field(3, value.GuanQiaId, 0, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    private static MsgSetFightSceneData Read(MsgSetFightSceneData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          value = new MsgSetFightSceneData();
          ProtoReader.NoteObject(value, reader);
        }
        switch (field)
        {
          case 1: value.CharacterId = reader.ReadInt32(); break;
          case 2: value.SeceneId = reader.ReadInt32(); break;
          case 3: value.GuanQiaId = reader.ReadInt32(); break;
          default: reader.AppendExtensionData(value); break;
        }
      }
      if (value == null)
      {
        value = new MsgSetFightSceneData();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Only Result is written, so a null or empty Result gives a message with no known fields.
    /// </summary>
    private static void Write(MsgSetFightSceneResult value, ProtoWriter writer)
    {
      if (value.GetType() != typeof(MsgSetFightSceneResult))
        ThrowUnexpectedSubtype(typeof(MsgSetFightSceneResult), value.GetType());
      WriteStringField(1, value.Result, writer);
      ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Skips the field when it equals defaultValue, because a reader keeping its initial value
    /// reproduces it. For example, (3, 1, 1) writes nothing, while (3, 0, 1) writes header 3 and
    /// varint 0.
    /// </summary>
    private static void WriteInt32Field(int fieldNumber, int fieldValue, int defaultValue, ProtoWriter writer)
    {
      if (fieldValue == defaultValue) return;
      ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
      ProtoWriter.WriteInt32(fieldValue, writer);
    }

    private static void WriteStringField(int fieldNumber, string fieldValue, ProtoWriter writer)
    {
      // Null and "" are both treated as absent; either way, a reader building a new instance sees
      // the initializer's "".
      if (fieldValue == null || fieldValue == "") return;
      ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
      ProtoWriter.WriteString(fieldValue, writer);
    }

    /// <summary>
    /// A null list writes nothing. Each element gets its own header with the caller's field number
    /// and a length-delimited body.
    /// </summary>
    private static void WriteMatrixList(int fieldNumber, List<StructMatrix> matrices, ProtoWriter writer)
    {
      if (matrices == null) return;
      foreach (StructMatrix matrix in matrices)
      {
        ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(matrix, writer);
        Write(matrix, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }

    /// <summary>
    /// Call this right after a matrix field header has been read. It consumes that entry and every
    /// directly following entry with the same number, appending each decoded StructMatrix in wire
    /// order.
    /// </summary>
    private static void ReadMatrixList(List<StructMatrix> matrices, ProtoReader reader)
    {
      int fieldNumber = reader.FieldNumber;
      do
      {
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // A null target makes the StructMatrix reader allocate a new object for each entry.
        StructMatrix matrix = Read((StructMatrix)null, reader);
        ProtoReader.EndSubItem(token, reader);
        matrices.Add(matrix);
      } while (reader.TryReadFieldHeader(fieldNumber));
    }
  }
}
