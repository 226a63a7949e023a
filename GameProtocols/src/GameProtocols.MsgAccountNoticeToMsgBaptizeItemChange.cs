/*
 * Serializes and deserializes several game request and result messages in protobuf format through
 * protobuf-net's low-level reader and writer, as part of a partial TypeModel class. Each Write
 * method first rejects derived types. It then emits every property that differs from its default
 * as a field header followed by the value, and finally appends any extension data the object
 * holds. Each Read method loops over field headers, creating and registering the target object on
 * first need, and assigns each known field. Fields it does not recognize go into the object's
 * extension store, so a later Write can emit them again. A nested SturctItemInfo travels between
 * matching pairs of start and end sub-item calls. Each Write and Read pair must agree on field
 * numbers and wire types.
 */
namespace game.service.data
{
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes fields 1 to 4 into Result, ResultMsg, NoticeCode and NoticeMsg. When the caller
    /// passes a non-null instance, the decoded values are merged into it: fields absent from the
    /// input keep their current values. Otherwise an object is created only once data or the end of
    /// input demands it.
    /// </summary>
    private static MsgAccountNoticeResult Read(MsgAccountNoticeResult instance, global::ProtoBuf.ProtoReader reader)
    {
      // num holds the field number from the current header. ReadFieldHeader yields 0 when the
      // current message or sub-item has no more bytes, which ends the loop.
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          // Creation is deferred to the first field so an existing instance is reused. NoteObject
          // registers the new object with the reader before any field is assigned, so the reader's
          // object tracking sees it at the point it was created.
          if(instance == null) {
            MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // A null string from the reader leaves the property untouched instead of overwriting it
          // with null.
          string read = reader.ReadString();
          if ((object)read != null) instance.Result = read;
        } else if(num == 2) {
          if(instance == null) {
            MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          if ((object)read != null) instance.ResultMsg = read;
        } else if(num == 3) {
          if(instance == null) {
            MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // Integer fields overwrite unconditionally. If field 3 appears twice, for example with 3
          // and then 7, NoticeCode ends as 7.
          int read = reader.ReadInt32();
          instance.NoticeCode = read;
        } else if(num == 4) {
          if(instance == null) {
            MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          if ((object)read != null) instance.NoticeMsg = read;
        } else { if (instance == null)
          {
            MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // An unrecognized field, such as field 5 sent by a newer peer, is stored on the instance
          // instead of being dropped. A Write that calls AppendExtensionData can then send it on
          // again.
          reader.AppendExtensionData(instance); }
      // Input with no fields at all still yields a fresh object with constructor defaults, so this
      // method never returns null.
      if(instance == null) {
        MsgAccountNoticeResult newInstance = new MsgAccountNoticeResult();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes MsgAddFightBossTimesData, which carries only CharacterId as field 1.
    /// </summary>
    private static void Write(MsgAddFightBossTimesData instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A derived class could hold data this method would
      // silently drop, so it throws through ThrowUnexpectedSubtype instead.
      if (!ReferenceEquals(instance.GetType(), typeof(MsgAddFightBossTimesData))) ThrowUnexpectedSubtype(typeof(MsgAddFightBossTimesData), instance.GetType());
      int num;
      // A zero CharacterId is not written, and the reader then leaves the property at whatever the
      // constructor set. For CharacterId 150 the output is tag byte 0x08 (field 1 shifted left 3,
      // wire type 0), then varint bytes 0x96 0x01.
      if((num = instance.CharacterId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      // Extension data is appended after the known fields, so fields kept from an earlier Read
      // come out behind the ones written here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Mirrors the Write above: field 1 becomes CharacterId, and any other field number is kept as
    /// extension data.
    /// </summary>
    private static MsgAddFightBossTimesData Read(MsgAddFightBossTimesData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgAddFightBossTimesData newInstance = new MsgAddFightBossTimesData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // ReadInt32 decodes the varint back to a signed 32-bit value. This is why Write must use
          // WriteInt32 with the Variant wire type for the same field.
          int read = reader.ReadInt32();
          instance.CharacterId = read;
        } else { if (instance == null)
          {
            MsgAddFightBossTimesData newInstance = new MsgAddFightBossTimesData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // Any field number other than 1 reaches this branch, including numbers added to the
          // message later.
          reader.AppendExtensionData(instance); }
      if(instance == null) {
        MsgAddFightBossTimesData newInstance = new MsgAddFightBossTimesData();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes the fight-boss-times result: Result as field 1, ResultMsg as field 2 and
    /// FightBossRemind as field 3.
    /// </summary>
    private static void Write(MsgAddFightBossTimesResult instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!ReferenceEquals(instance.GetType(), typeof(MsgAddFightBossTimesResult))) ThrowUnexpectedSubtype(typeof(MsgAddFightBossTimesResult), instance.GetType());
      string str;
      // Null and empty strings are both skipped, so a receiver sees the same thing for either and
      // cannot tell them apart.
      if((str = instance.Result) != null && str != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      string str0;
      if((str0 = instance.ResultMsg) != null && str0 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str0, dest);
      }
      int num0;
      // FightBossRemind goes out as a plain int32 varint with tag 0x18. A negative value is
      // sign-extended on the wire and takes ten bytes.
      if((num0 = instance.FightBossRemind) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
      }
      // Any unknown fields captured by Read are re-emitted here after field 3.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes fields 1 to 3 of the fight-boss-times result. It follows the same lazy-create,
    /// null-keeps-old-string and unknown-to-extension rules as the other Read methods.
    /// </summary>
    private static MsgAddFightBossTimesResult Read(MsgAddFightBossTimesResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgAddFightBossTimesResult newInstance = new MsgAddFightBossTimesResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          if ((object)read != null) instance.Result = read;
        } else if(num == 2) {
          if(instance == null) {
            MsgAddFightBossTimesResult newInstance = new MsgAddFightBossTimesResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          // An empty string on the wire is non-null, so it does replace the current ResultMsg.
          // Only a null read leaves the old value in place.
          if ((object)read != null) instance.ResultMsg = read;
        } else if(num == 3) {
          if(instance == null) {
            MsgAddFightBossTimesResult newInstance = new MsgAddFightBossTimesResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          // A FightBossRemind of 0 never appears on the wire from the Write above, but if another
          // encoder sends one it is assigned here.
          instance.FightBossRemind = read;
        } else { if (instance == null)
          {
            MsgAddFightBossTimesResult newInstance = new MsgAddFightBossTimesResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          reader.AppendExtensionData(instance); }
      if(instance == null) {
        MsgAddFightBossTimesResult newInstance = new MsgAddFightBossTimesResult();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes MsgAttributeData with its single field, CharacterId, as field 1. The layout matches
    /// MsgAddFightBossTimesData, but the two are separate types.
    /// </summary>
    private static void Write(MsgAttributeData instance, global::ProtoBuf.ProtoWriter dest)
    {
      // The exact-type check runs before any bytes are written, so a rejected subtype leaves
      // nothing partial in dest.
      if (!ReferenceEquals(instance.GetType(), typeof(MsgAttributeData))) ThrowUnexpectedSubtype(typeof(MsgAttributeData), instance.GetType());
      int num;
      if((num = instance.CharacterId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes field 1 into CharacterId and stores every other field as extension data.
    /// </summary>
    private static MsgAttributeData Read(MsgAttributeData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgAttributeData newInstance = new MsgAttributeData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.CharacterId = read;
        } else { if (instance == null)
          {
            MsgAttributeData newInstance = new MsgAttributeData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          reader.AppendExtensionData(instance); }
      if(instance == null) {
        MsgAttributeData newInstance = new MsgAttributeData();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes the attribute result as 25 numbered fields. Each field number ties one property to a
    /// wire slot that the matching Read decodes. Renumbering a property here without the same
    /// change in Read makes values land in the wrong property.
    /// </summary>
    private static void Write(MsgAttributeResult instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!ReferenceEquals(instance.GetType(), typeof(MsgAttributeResult))) ThrowUnexpectedSubtype(typeof(MsgAttributeResult), instance.GetType());
      string str;
      // Field 1 is the Result string. The other string in this message is RoleName, at field 22.
      if((str = instance.Result) != null && str != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      int num0;
      // Level through Mp (fields 2 to 21) are each written only when non-zero. An attribute that
      // is zero, such as Dodge 0, is therefore absent rather than sent as 0.
      if((num0 = instance.Level) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
      }
      int num1;
      if((num1 = instance.Exp) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      int num2;
      if((num2 = instance.VipLevel) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      int num3;
      if((num3 = instance.FightPower) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      int num4;
      if((num4 = instance.AttackMin) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
      int num5;
      if((num5 = instance.AttackMax) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      }
      int num6;
      if((num6 = instance.AttackDefMin) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      }
      int num7;
      if((num7 = instance.AttackDefMax) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      }
      int num8;
      if((num8 = instance.McAttackMin) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
      }
      int num9;
      if((num9 = instance.McAttackMax) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
      }
      int num10;
      if((num10 = instance.McAttackDefMin) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
      }
      int num11;
      if((num11 = instance.McAttackDefMax) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
      }
      int num12;
      if((num12 = instance.ScAttackMin) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
      }
      int num13;
      if((num13 = instance.ScAttackMax) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
      }
      int num14;
      // From field 16 on, the tag needs two varint bytes. Hit is 16 shifted left 3, which is 128,
      // encoded as 0x80 0x01. Fields 1 to 15 fit in one byte.
      if((num14 = instance.Hit) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        16, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
      }
      int num15;
      if((num15 = instance.Dodge) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
      }
      int num16;
      if((num16 = instance.Cri) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
      }
      int num17;
      if((num17 = instance.Toughness) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
      }
      int num18;
      if((num18 = instance.Hp) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
      }
      int num19;
      if((num19 = instance.Mp) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
      }
      string str0;
      // RoleName sits between integer fields but uses the String wire type. Field 22 gives tag
      // 178, encoded as 0xB2 0x01.
      if((str0 = instance.RoleName) != null && str0 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        22, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str0, dest);
      }
      int num20;
      if((num20 = instance.FightSpeed) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        23, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
      }
      int num21;
      if((num21 = instance.CyLevel) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        24, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
      }
      int num22;
      // TeamFightPower is the last numbered field. Its tag is 25 shifted left 3, which is 200,
      // encoded as 0xC8 0x01.
      if((num22 = instance.TeamFightPower) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        25, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
      }
      // Extension data follows field 25, so unknown fields always come after the known ones in
      // this encoder's output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes all 25 fields of the attribute result by field number. The branch order only affects
    /// lookup cost: fields may arrive in any order, and a later occurrence of the same number
    /// overwrites an earlier one.
    /// </summary>
    private static MsgAttributeResult Read(MsgAttributeResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          // Result keeps its prior value when the reader yields null.
          if ((object)read != null) instance.Result = read;
        } else if(num == 2) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          // Level and the integer fields after it are assigned directly, including zero when a
          // sender chose to encode it.
          instance.Level = read;
        } else if(num == 3) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Exp = read;
        } else if(num == 4) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.VipLevel = read;
        } else if(num == 5) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.FightPower = read;
        } else if(num == 6) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.AttackMin = read;
        } else if(num == 7) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.AttackMax = read;
        } else if(num == 8) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.AttackDefMin = read;
        } else if(num == 9) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.AttackDefMax = read;
        } else if(num == 10) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.McAttackMin = read;
        } else if(num == 11) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.McAttackMax = read;
        } else if(num == 12) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.McAttackDefMin = read;
        } else if(num == 13) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.McAttackDefMax = read;
        } else if(num == 14) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.ScAttackMin = read;
        } else if(num == 15) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.ScAttackMax = read;
        } else if(num == 16) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Hit = read;
        } else if(num == 17) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Dodge = read;
        } else if(num == 18) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Cri = read;
        } else if(num == 19) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Toughness = read;
        } else if(num == 20) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Hp = read;
        } else if(num == 21) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.Mp = read;
        } else if(num == 22) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          // RoleName follows the same null check as Result, so a null read cannot clear an
          // already-set name.
          if ((object)read != null) instance.RoleName = read;
        } else if(num == 23) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.FightSpeed = read;
        } else if(num == 24) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.CyLevel = read;
        } else if(num == 25) {
          if(instance == null) {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          // TeamFightPower is the highest field number known here. Fields 26 and above fall to the
          // extension branch.
          instance.TeamFightPower = read;
        } else { if (instance == null)
          {
            MsgAttributeResult newInstance = new MsgAttributeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // Unknown fields are captured with the instance created just before, so they are never
          // lost even when they are the first field read.
          reader.AppendExtensionData(instance); }
      // An empty attribute message yields a new MsgAttributeResult with every stat at its
      // constructor default.
      if(instance == null) {
        MsgAttributeResult newInstance = new MsgAttributeResult();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes the baptize-item-change request with CharacterId as field 1 and ItemId as field 2.
    /// Each is skipped when zero.
    /// </summary>
    private static void Write(MsgBaptizeItemChangeData instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!ReferenceEquals(instance.GetType(), typeof(MsgBaptizeItemChangeData))) ThrowUnexpectedSubtype(typeof(MsgBaptizeItemChangeData), instance.GetType());
      int num;
      if((num = instance.CharacterId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      int num0;
      // ItemId uses tag 0x10 (field 2, varint). An ItemId of 0 cannot be told apart from an absent
      // one on the receiving side.
      if((num0 = instance.ItemId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes CharacterId and ItemId, and keeps any other field as extension data.
    /// </summary>
    private static MsgBaptizeItemChangeData Read(MsgBaptizeItemChangeData instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgBaptizeItemChangeData newInstance = new MsgBaptizeItemChangeData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          instance.CharacterId = read;
        } else if(num == 2) {
          if(instance == null) {
            MsgBaptizeItemChangeData newInstance = new MsgBaptizeItemChangeData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          int read = reader.ReadInt32();
          // Like every field here, ItemId is overwritten by each occurrence of field 2, so the
          // last one wins.
          instance.ItemId = read;
        } else { if (instance == null)
          {
            MsgBaptizeItemChangeData newInstance = new MsgBaptizeItemChangeData();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          reader.AppendExtensionData(instance); }
      if(instance == null) {
        MsgBaptizeItemChangeData newInstance = new MsgBaptizeItemChangeData();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes the baptize-item-change result: the Result string as field 1 and a nested
    /// SturctItemInfo as field 2.
    /// </summary>
    private static void Write(MsgBaptizeItemChangeResult instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!ReferenceEquals(instance.GetType(), typeof(MsgBaptizeItemChangeResult))) ThrowUnexpectedSubtype(typeof(MsgBaptizeItemChangeResult), instance.GetType());
      string str;
      if((str = instance.Result) != null && str != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      SturctItemInfo sub;
      // A null EquipmentInfo writes nothing. A non-null one is always framed and sent, so presence
      // survives the round trip even if the nested Write emits no fields.
      if((sub = instance.EquipmentInfo) != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        2, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed frame for the nested object, and the returned token
        // must be handed to the matching EndSubItem. Writing other fields between the two would
        // place them inside the nested message.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(sub, dest);
        // Overload resolution picks the SturctItemInfo Write, so the nested fields are encoded
        // inside the frame just opened.
        Write(sub, dest);
        // EndSubItem closes the frame and settles the length prefix from the bytes written since
        // StartSubItem.
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes the Result string and the nested EquipmentInfo. An EquipmentInfo already on the
    /// instance is merged into rather than replaced.
    /// </summary>
    private static MsgBaptizeItemChangeResult Read(MsgBaptizeItemChangeResult instance, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        if(num == 1) {
          if(instance == null) {
            MsgBaptizeItemChangeResult newInstance = new MsgBaptizeItemChangeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          string read = reader.ReadString();
          if ((object)read != null) instance.Result = read;
        } else if(num == 2) {
          if(instance == null) {
            MsgBaptizeItemChangeResult newInstance = new MsgBaptizeItemChangeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          // Passing the current EquipmentInfo lets the nested Read fill in only the fields
          // present. If field 2 appears twice, the second occurrence merges into the object built
          // from the first.
          SturctItemInfo existing = instance.EquipmentInfo;
          // StartSubItem limits reading to the nested message's length, so the inner
          // ReadFieldHeader loop stops at the end of the nested data. It does not run on into the
          // fields of this outer message.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // This calls the SturctItemInfo overload of Read. The outer reader and its position are
          // shared, which is why the token bracketing around it matters.
          SturctItemInfo read = Read(existing, reader);
          // EndSubItem restores the outer message's limits. Skipping it would leave the outer loop
          // reading under the nested message's bounds.
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // A null result leaves the property as it was. Otherwise the merged or newly created
          // item is stored.
          if ((object)read != null) instance.EquipmentInfo = read;
        } else { if (instance == null)
          {
            MsgBaptizeItemChangeResult newInstance = new MsgBaptizeItemChangeResult();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
          }
          reader.AppendExtensionData(instance); }
      if(instance == null) {
        MsgBaptizeItemChangeResult newInstance = new MsgBaptizeItemChangeResult();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes the baptize-item request: CharacterId as field 1, ItemId as field 2, a repeated
    /// AttributeTypeId as field 3 and LockAtt as field 4.
    /// </summary>
    private static void Write(MsgBaptizeItemData instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!ReferenceEquals(instance.GetType(), typeof(MsgBaptizeItemData))) ThrowUnexpectedSubtype(typeof(MsgBaptizeItemData), instance.GetType());
      int num;
      if((num = instance.CharacterId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      int num0;
      if((num0 = instance.ItemId) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
      }
      System.Collections.Generic.List<int> list;
      // Each list element gets its own header and varint, in list order, without packing. Unlike
      // the scalar fields, zeros inside the list are written. A null or empty list writes no field
      // 3 at all. For example, the list 5, 0, 9 becomes 0x18 0x05, 0x18 0x00, 0x18 0x09.
      if((list = instance.AttributeTypeId) != null) { foreach (int el in list)  {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(el, dest);
      }
      }
      int num1;
      // LockAtt goes out with tag 0x20 when non-zero, after all the list entries. Field order on
      // the wire follows the order of these statements.
      if((num1 = instance.LockAtt) != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
        4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      // Extension data is appended last, after LockAtt.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  
}
