/*
 * Converts three fight-related message types, and the FightResult enum nested in MsgFightResult,
 * to and from the protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each
 * Write checks that the object is exactly the expected type. It then emits fields in ascending
 * field-number order and skips any value equal to its default: 0, null or empty string, or the one
 * special default noted below. Each Read loops over field headers and creates the target object on
 * the first field it meets. It fills the matching property and keeps unknown fields as extension
 * data. Nested messages and repeated fields go through the other Read and Write overloads of this
 * partial class, one per element.
 */
namespace game.service.data
{
  public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds a MsgFastFightResult from the reader, either into the object passed in or into a new
    /// one created on demand. Fields may arrive in any order. A field that appears twice overwrites
    /// the earlier scalar value, while repeated message fields add elements on every occurrence.
    /// </summary>
    private static global::game.service.data.MsgFastFightResult Read(global::game.service.data.MsgFastFightResult instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Any positive value is the field number of the next entry.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // Shared holder for the two string fields, 1 and 13, so each case can test the read value
        // before assigning it.
        string s;
        switch (num)
        {
          case 1:
            // The object is created lazily on the first field rather than before the loop.
            // NoteObject registers the new object with the reader before any of its fields are
            // filled in.
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            // When ReadString yields null, Result keeps whatever value it already had instead of
            // being cleared.
            if ((s = source.ReadString()) != null)
            {
              instance.Result = s;
              continue;
            }
            continue;
          case 2:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            // Each of these int fields is read as a plain varint, so a negative value on the wire
            // comes back as the same negative int.
            instance.Type = source.ReadInt32();
            continue;
          case 3:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.Time = source.ReadInt32();
            continue;
          case 4:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightCount = source.ReadInt32();
            continue;
          case 5:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightWinCount = source.ReadInt32();
            continue;
          case 6:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightStartLevel = source.ReadInt32();
            continue;
          case 7:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightEndLevel = source.ReadInt32();
            continue;
          case 8:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightExp = source.ReadInt32();
            continue;
          case 9:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FightMoney = source.ReadInt32();
            continue;
          case 10:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.BigDropCount = source.ReadInt32();
            continue;
          case 11:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            // Field 11 is a repeated sub-message. Its elements are added to tmp1, which starts as
            // GetEquipInfo, or as a new list when that property is null.
            var tmp1 = instance.GetEquipInfo ?? new global::System.Collections.Generic.List<global::game.service.data.StructFightGetEquipInfo>();
            // The current field number is saved so the loop below can recognise further entries of
            // the same repeated field.
            int i1 = source.FieldNumber;
            do
            {
              // StartSubItem limits the reader to this element's length-delimited bytes. The
              // nested Read therefore stops at the element's end instead of running into the outer
              // message.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing a null instance makes the nested Read create a fresh element for each
              // entry, so every element of a run is a separate object.
              global::game.service.data.StructFightGetEquipInfo value = Read((global::game.service.data.StructFightGetEquipInfo) null, source);
              // EndSubItem must receive the token from the matching StartSubItem. It restores the
              // outer message's limit so reading resumes right after the element.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp1.Add(value);
            }
            while (source.TryReadFieldHeader(i1));
            // TryReadFieldHeader has already consumed the next header if it matched field 11. When
            // it does not match, the outer loop reads the next header on its next pass.
            continue;
          case 12:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            // Field 12 follows the same repeated sub-message pattern as field 11, adding to tmp2,
            // which starts from the SkillProficiency list or a new one.
            var tmp2 = instance.SkillProficiency ?? new global::System.Collections.Generic.List<global::game.service.data.StructSkillProficiency>();
            int i2 = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::game.service.data.StructSkillProficiency value = Read((global::game.service.data.StructSkillProficiency) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp2.Add(value);
            }
            while (source.TryReadFieldHeader(i2));
            continue;
          case 13:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            // Same null check as field 1: a null string leaves ResultInfo unchanged.
            if ((s = source.ReadString()) != null)
            {
              instance.ResultInfo = s;
              continue;
            }
            continue;
          case 14:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.FastFightTimes = source.ReadInt32();
            continue;
          case 15:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.SkillPoints = source.ReadInt32();
            continue;
          case 16:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.TowerCoin = source.ReadInt32();
            continue;
          case 17:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
            }
            instance.Gold = source.ReadInt32();
            continue;
        }
        // Any field number without a case above falls through here, for example 18 or 0x7F. The
        // object is still created first so the field has somewhere to be stored.
        if (instance == null) {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
        }
        // The unrecognised field is kept on the instance's extension data instead of being
        // discarded, so it is not lost when the message is read.
        source.AppendExtensionData(instance);
      }
      // An empty message, whose first ReadFieldHeader returns 0, still produces a new object with
      // its initial property values instead of returning null.
      if (instance == null) {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFastFightResult(), source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MsgFightData. Int fields equal to their default are omitted, and TeamMember is
    /// written as one field-5 entry per element.
    /// </summary>
    private static void Write(MsgFightData instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact MsgFightData type is accepted. A subclass would carry members this writer
      // does not know, so ThrowUnexpectedSubtype rejects it instead of writing a partial message.
      if (((object) instance).GetType() != typeof (global::game.service.data.MsgFightData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.service.data.MsgFightData), ((object) instance).GetType());
      }
      int num1 = instance.CharacterId;
      // A zero CharacterId writes nothing. A reader that sees no field 1 keeps the object's
      // initial value.
      if (num1 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = instance.FightType;
      // FightType uses 1 as its omitted value, not 0. With FightType = 1 nothing is written. With
      // FightType = 0 the header for field 2 and a varint 0 are written, so the value survives a
      // round trip even though it differs from the omitted one.
      if (num2 != 1)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = instance.BossGuanQia;
      if (num3 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      int num4 = instance.RivalId;
      if (num4 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
      // A null TeamMember list and an empty one both produce no field 5. Each element gets its own
      // header with no packing, e.g. [3, 8] becomes two field-5 varints.
      if (instance.TeamMember != null)
      {
        foreach (int num5 in (global::System.Collections.Generic.List<int>) instance.TeamMember)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
      }
      int num6 = instance.TeamFightGuanQia;
      if (num6 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      }
      int num7 = instance.TeamFightDifficulty;
      if (num7 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      }
      int num8 = instance.MoZunFightType;
      if (num8 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
      }
      // Field 9 is the last known field. Fields 1 to 9 leave in ascending order, and any extension
      // data is appended after them.
      int num9 = instance.MoZunRobEnemyIndex;
      if (num9 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
      }
      // Writes back any unknown fields kept on this object by a previous Read, so fields this
      // model does not know survive a read-modify-write cycle.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Builds a MsgFightData from the reader with the same lazy creation and extension-data
    /// handling as the other Read overloads. Field 5 accepts both packed and unpacked int lists.
    /// </summary>
    private static global::game.service.data.MsgFightData Read(
      global::game.service.data.MsgFightData instance,
      global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.CharacterId = source.ReadInt32();
            continue;
          case 2:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.FightType = source.ReadInt32();
            continue;
          case 3:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.BossGuanQia = source.ReadInt32();
            continue;
          case 4:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.RivalId = source.ReadInt32();
            continue;
          case 5:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            // TeamMember values are added to tmp, which starts as the existing list or as a new
            // list when the property is null.
            var tmp = instance.TeamMember ?? new global::System.Collections.Generic.List<int>();
            // A length-delimited (String) wire type on field 5 means a packed list: one header
            // followed by a byte block holding several varints back to back.
            if (source.WireType == global::ProtoBuf.WireType.String)
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue reports whether bytes remain in the packed block. The loop therefore
              // reads varints until the block is used up, and an empty block adds nothing.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                tmp.Add(source.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              // The packed block was fully consumed inside its sub-item, so the case ends here
              // without looking for further field-5 headers.
              continue;
            }
            // Otherwise each int arrived with its own field-5 header, as Write emits them. The
            // do/while reads the first value and any directly following entries with the same
            // field number.
            int i1 = source.FieldNumber;
            do
            {
              tmp.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(i1));
            continue;
          case 6:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.TeamFightGuanQia = source.ReadInt32();
            continue;
          case 7:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.TeamFightDifficulty = source.ReadInt32();
            continue;
          case 8:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.MoZunFightType = source.ReadInt32();
            continue;
          case 9:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
            }
            instance.MoZunRobEnemyIndex = source.ReadInt32();
            continue;
        }
        // Unknown field numbers are stored as extension data rather than raising an error, after
        // the object has been created if this is the first field.
        if (instance == null) {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
        }
        source.AppendExtensionData(instance);
      }
      // An empty message yields a new MsgFightData rather than null.
      if (instance == null) {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightData(), source);
      }
      return instance;
    }

    /// <summary>
    /// Serialises a MsgFightResult. Strings are omitted when null or empty, ints when zero, and
    /// FResult when WIN. Each list element is written as its own length-delimited sub-message.
    /// </summary>
    private static void Write(MsgFightResult instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Rejects any subclass of MsgFightResult, as in the MsgFightData writer.
      if (((object) instance).GetType() != typeof (global::game.service.data.MsgFightResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.service.data.MsgFightResult), ((object) instance).GetType());
      }
      string s = instance.Result;
      // A null Result and an empty Result are both left off the wire. After a round trip an empty
      // string comes back as whatever Result holds on a freshly created object.
      if (s != null && s != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(s, dest);
      }
      int num1 = instance.GuanQia;
      if (num1 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      if (instance.FightRoleInfo != null)
      {
        // Each role entry gets its own field-3 header. Its body is written by the Write overload
        // for its element type.
        foreach (global::game.service.data.StructFightRoleInitInfo roleInitInfo in (global::System.Collections.Generic.List<global::game.service.data.StructFightRoleInitInfo>) instance.FightRoleInfo)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          // StartSubItem reserves a length prefix for the element, and EndSubItem with the same
          // token fills it in. Writing the element between them is what keeps the outer message
          // readable.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(roleInitInfo, dest);
          Write(roleInitInfo, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (instance.FightRoundGroup != null)
      {
        // Round groups follow the same per-element sub-message pattern under field 4.
        foreach (global::game.service.data.StructRoundInfo structRoundInfo in (global::System.Collections.Generic.List<global::game.service.data.StructRoundInfo>) instance.FightRoundGroup)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(structRoundInfo, dest);
          Write(structRoundInfo, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::game.service.data.MsgFightResult.FightResult fresult = instance.FResult;
      // WIN is the value left off the wire, so only LOSE and LOSE_ROUND produce a field 5. A
      // reader that sees no field 5 keeps FResult at the object's initial value.
      if (fresult != global::game.service.data.MsgFightResult.FightResult.WIN)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // Enum members are mapped to fixed wire numbers: WIN to 1, LOSE to 2, LOSE_ROUND to 3. The
        // numbers written therefore do not depend on the enum's underlying values.
        switch (fresult)
        {
          case global::game.service.data.MsgFightResult.FightResult.WIN:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case global::game.service.data.MsgFightResult.FightResult.LOSE:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case global::game.service.data.MsgFightResult.FightResult.LOSE_ROUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          // Any FResult outside the three named members, for example a value cast from an
          // arbitrary int, raises an exception through ThrowEnumException instead of being
          // written.
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, fresult);
            break;
        }
      }
      int num2 = instance.Exp;
      if (num2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = instance.Coin;
      if (num3 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      if (instance.LootInfo != null)
      {
        // Loot entries are written as repeated sub-messages under field 8.
        foreach (global::game.service.data.StructLootInfo structLootInfo in (global::System.Collections.Generic.List<global::game.service.data.StructLootInfo>) instance.LootInfo)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(structLootInfo, dest);
          Write(structLootInfo, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (instance.SkillProficiency != null)
      {
        // Skill proficiency entries use field 9 here, while MsgFastFightResult reads the same
        // element type from field 12.
        foreach (global::game.service.data.StructSkillProficiency skillProficiency in (global::System.Collections.Generic.List<global::game.service.data.StructSkillProficiency>) instance.SkillProficiency)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(skillProficiency, dest);
          Write(skillProficiency, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      string resultInfo = instance.ResultInfo;
      // ResultInfo follows the same rule as Result: null or empty is not written.
      if (resultInfo != null && resultInfo != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(resultInfo, dest);
      }
      int num4 = instance.FightBossTimes;
      if (num4 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
      int num5 = instance.AthleticPoint;
      if (num5 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      }
      int num6 = instance.AthleticTimes;
      if (num6 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      }
      int num7 = instance.FightType;
      // Unlike FightType in MsgFightData, zero is the omitted value here. FightType = 1 is
      // therefore written as field 14, and 0 is skipped.
      if (num7 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      }
      int num8 = instance.SkillPoints;
      if (num8 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
      }
      int num9 = instance.TowerCoin;
      if (num9 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
      }
      int num10 = instance.Gold;
      if (num10 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
      }
      // Unknown fields kept from an earlier Read are appended after field 17.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Builds a MsgFightResult from the reader. Repeated fields 3, 4, 8 and 9 add one element per
    /// sub-message entry, and field 5 is translated from its wire number into the enum.
    /// </summary>
    private static global::game.service.data.MsgFightResult Read(
      global::game.service.data.MsgFightResult instance,
      global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        string s;
        switch (num)
        {
          case 1:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // A null string leaves Result unchanged, as in the other readers.
            if ((s = source.ReadString()) != null)
            {
              instance.Result = s;
              continue;
            }
            continue;
          case 2:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.GuanQia = source.ReadInt32();
            continue;
          case 3:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // Elements go into tmp1, which starts from FightRoleInfo or a new list. A run of
            // consecutive field-3 entries is read in one pass of the do/while.
            var tmp1 = instance.FightRoleInfo ?? new global::System.Collections.Generic.List<global::game.service.data.StructFightRoleInitInfo>();
            int i1 = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null instance makes the nested Read create a new element for every entry.
              global::game.service.data.StructFightRoleInitInfo value = Read((global::game.service.data.StructFightRoleInitInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp1.Add(value);
            }
            while (source.TryReadFieldHeader(i1));
            continue;
          case 4:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // Round groups use the same pattern as field 3, with tmp2 starting from
            // FightRoundGroup or a new list.
            var tmp2 = instance.FightRoundGroup ?? new global::System.Collections.Generic.List<global::game.service.data.StructRoundInfo>();
            int i2 = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::game.service.data.StructRoundInfo value = Read((global::game.service.data.StructRoundInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp2.Add(value);
            }
            while (source.TryReadFieldHeader(i2));
            continue;
          case 5:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // The wire number is decoded by the reverse of the writer's table: 1 to WIN, 2 to
            // LOSE, 3 to LOSE_ROUND.
            int code = source.ReadInt32();
            switch (code)
            {
              case 1:
                instance.FResult = global::game.service.data.MsgFightResult.FightResult.WIN;
                break;
              case 2:
                instance.FResult = global::game.service.data.MsgFightResult.FightResult.LOSE;
                break;
              case 3:
                instance.FResult = global::game.service.data.MsgFightResult.FightResult.LOSE_ROUND;
                break;
              default:
                // Any other number, for example 0 or 4, raises an exception through
                // ThrowEnumException, so an unknown result code stops the read instead of being
                // stored.
                source.ThrowEnumException(typeof (global::game.service.data.MsgFightResult.FightResult), code);
                break;
            }
            continue;
          case 6:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.Exp = source.ReadInt32();
            continue;
          case 7:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.Coin = source.ReadInt32();
            continue;
          case 8:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // Loot entries are added to tmp3, which starts from LootInfo or a new list.
            var tmp3 = instance.LootInfo ?? new global::System.Collections.Generic.List<global::game.service.data.StructLootInfo>();
            int i3 = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::game.service.data.StructLootInfo value = Read((global::game.service.data.StructLootInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp3.Add(value);
            }
            while (source.TryReadFieldHeader(i3));
            continue;
          case 9:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // Skill proficiency entries are added to tmp4 under field 9, read with the same
            // element Read used for MsgFastFightResult field 12.
            var tmp4 = instance.SkillProficiency ?? new global::System.Collections.Generic.List<global::game.service.data.StructSkillProficiency>();
            int i4 = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::game.service.data.StructSkillProficiency value = Read((global::game.service.data.StructSkillProficiency) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp4.Add(value);
            }
            while (source.TryReadFieldHeader(i4));
            continue;
          case 10:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            // ResultInfo keeps its previous value when the read string is null.
            if ((s = source.ReadString()) != null)
            {
              instance.ResultInfo = s;
              continue;
            }
            continue;
          case 11:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.FightBossTimes = source.ReadInt32();
            continue;
          case 12:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.AthleticPoint = source.ReadInt32();
            continue;
          case 13:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.AthleticTimes = source.ReadInt32();
            continue;
          case 14:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.FightType = source.ReadInt32();
            continue;
          case 15:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.SkillPoints = source.ReadInt32();
            continue;
          case 16:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.TowerCoin = source.ReadInt32();
            continue;
          case 17:
            if (instance == null) {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
            }
            instance.Gold = source.ReadInt32();
            continue;
        }
        // Unrecognised fields are kept as extension data on the object.
        if (instance == null) {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
        }
        source.AppendExtensionData(instance);
      }
      // An empty message yields a new MsgFightResult with its initial property values.
      if (instance == null) {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.service.data.MsgFightResult(), source);
      }
      return instance;
    }

    /// <summary>
    /// Writes a FightResult on its own as field 1, using the same 1, 2, 3 wire numbers as field 5
    /// of MsgFightResult. Unlike that field, WIN is not skipped here, so a header is written for
    /// every value.
    /// </summary>
    private static void Write(global::game.service.data.MsgFightResult.FightResult value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case global::game.service.data.MsgFightResult.FightResult.WIN:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case global::game.service.data.MsgFightResult.FightResult.LOSE:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case global::game.service.data.MsgFightResult.FightResult.LOSE_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          // An undefined enum value raises an exception instead of writing a number.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }

    /// <summary>
    /// Reads a FightResult written on its own. It returns the value decoded from the varint and
    /// does not read any field header itself.
    /// </summary>
    private static global::game.service.data.MsgFightResult.FightResult Read(
      global::game.service.data.MsgFightResult.FightResult instance,
      global::ProtoBuf.ProtoReader source)
    {
      global::game.service.data.MsgFightResult.FightResult fightResult;
      // The varint read here holds the wire number, 1, 2 or 3, not the enum's underlying value.
      int code = source.ReadInt32();
      switch (code)
      {
        case 1:
          fightResult = global::game.service.data.MsgFightResult.FightResult.WIN;
          break;
        case 2:
          fightResult = global::game.service.data.MsgFightResult.FightResult.LOSE;
          break;
        case 3:
          fightResult = global::game.service.data.MsgFightResult.FightResult.LOSE_ROUND;
          break;
        default:
          // ThrowEnumException raises an exception for any code other than 1, 2 or 3.
          source.ThrowEnumException(typeof (global::game.service.data.MsgFightResult.FightResult), code);
          // C# needs fightResult assigned on every path, including this one after the throw call,
          // before it can be returned below.
          fightResult = default (global::game.service.data.MsgFightResult.FightResult);
          break;
      }
      return fightResult;
    }
  }
}
