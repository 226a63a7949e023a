/*
 * Converts a group of request and response messages to and from the protobuf wire format for the
 * GameProtocols type model, with one Write and one Read overload per message type. Each Write
 * first rejects any subclass of the declared type. It then emits the known fields in ascending
 * field-number order, skipping zero integers and null or empty strings, and finally re-emits any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * signals the end of the current message, creates the target object lazily and registers it with
 * NoteObject, and returns the caller's instance (merged into) or a new one, never null. Nested
 * messages such as loot entries and god-beast structures are framed with StartSubItem/EndSubItem
 * and handed to the matching overloads of this partial class, so Write and Read for a type must
 * agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
namespace game.service.data
{
  public sealed partial class GameProtocols : TypeModel
  {
    /// <summary>
    /// Fills a MsgGetFightTowerResult from the reader. Fields 1 and 2 are length-delimited strings
    /// (Result, ResultMsg) and fields 3 to 9 are varint int32 values for the tower counters. If the
    /// caller passes an existing instance, fields present in the stream overwrite its properties
    /// and absent ones are left untouched.
    /// </summary>
    private static MsgGetFightTowerResult Read(MsgGetFightTowerResult instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item. That 0 ends the
      // loop, so the same method works for a top-level message and for one nested inside a length
      // prefix.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Shared by the two string cases. Each case assigns it before reading it, so no value
        // leaks from one field to the next.
        string value;
        switch (fieldNumber)
        {
          case 1:
            // The object is created only when the first field arrives, or after the loop if none
            // do. NoteObject registers it with the reader's object tracking before any property is
            // set. The same guard appears in every case because fields may arrive in any order.
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            value = source.ReadString();
            // A null read result leaves the existing Result in place rather than clearing it. An
            // empty string is still assigned.
            if (value != null)
            {
              instance.Result = value;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            value = source.ReadString();
            if (value != null)
            {
              instance.ResultMsg = value;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            // ReadInt32 decodes the varint. If field 3 appears twice, the later value overwrites
            // the earlier, because each occurrence simply reassigns TowerLayer.
            int towerLayer = source.ReadInt32();
            instance.TowerLayer = towerLayer;
            continue;
          case 4:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            int towerMaxLayer = source.ReadInt32();
            instance.TowerMaxLayer = towerMaxLayer;
            continue;
          case 5:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            int towerCoin = source.ReadInt32();
            instance.TowerCoin = towerCoin;
            continue;
          case 6:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            int towerResetTimes = source.ReadInt32();
            instance.TowerResetTimes = towerResetTimes;
            continue;
          case 7:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            int towerResetFreeTimes = source.ReadInt32();
            instance.TowerResetFreeTimes = towerResetFreeTimes;
            continue;
          case 8:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            // TowerGetRewardFlg is stored as a plain int32 with no range check, so any decoded
            // value is accepted as is.
            int towerGetRewardFlg = source.ReadInt32();
            instance.TowerGetRewardFlg = towerGetRewardFlg;
            continue;
          case 9:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            int towerFastFightStartTime = source.ReadInt32();
            instance.TowerFastFightStartTime = towerFastFightStartTime;
            continue;
          // Any field number other than 1 to 9 is not dropped. AppendExtensionData stores its raw
          // bytes on the IExtensible instance, and the matching Write can emit them again after
          // the known fields.
          default:
            if (instance == null)
            {
              MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
              instance = msgGetFightTowerResult;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // Reached when the stream held no fields at all, for example an empty sub-item. The caller
      // still gets a fresh, registered default object instead of null.
      if (instance == null)
      {
        MsgGetFightTowerResult msgGetFightTowerResult = new MsgGetFightTowerResult();
        ProtoBuf.ProtoReader.NoteObject((object) msgGetFightTowerResult, source);
        instance = msgGetFightTowerResult;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgGetFightTowerReWardData, which carries only CharacterId as field 1. obj must be
    /// non-null, since GetType is called on it first.
    /// </summary>
    private static void Write(MsgGetFightTowerReWardData obj, ProtoBuf.ProtoWriter dest)
    {
      // The comparison is exact, so a derived type throws through ThrowUnexpectedSubtype rather
      // than being written with only the base fields.
      if ((object) obj.GetType() != typeof (MsgGetFightTowerReWardData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetFightTowerReWardData), obj.GetType());
      int characterId = obj.CharacterId;
      // Zero is the implicit default and is omitted. CharacterId 0 with no extension data writes
      // no bytes. CharacterId 5 writes the tag byte 0x08 (field 1 shifted left 3, wire type 0)
      // followed by 0x05.
      if (characterId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
      }
      // Unknown fields captured by Read are appended after the known ones, so a message can pass
      // through this model without losing fields it does not define.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetFightTowerReWardData. Only field 1 is known; everything else goes to extension
    /// data.
    /// </summary>
    private static MsgGetFightTowerReWardData Read(MsgGetFightTowerReWardData instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetFightTowerReWardData ofightTowerReWardData = new MsgGetFightTowerReWardData();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardData, source);
              instance = ofightTowerReWardData;
            }
            // A negative CharacterId is still read correctly as int32. Under the standard varint
            // encoding it occupies ten bytes on the wire.
            int characterId = source.ReadInt32();
            instance.CharacterId = characterId;
            continue;
          default:
            if (instance == null)
            {
              MsgGetFightTowerReWardData ofightTowerReWardData = new MsgGetFightTowerReWardData();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardData, source);
              instance = ofightTowerReWardData;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // An empty payload, such as one produced by writing CharacterId 0, comes back as a new
      // object whose CharacterId keeps its default.
      if (instance == null)
      {
        MsgGetFightTowerReWardData ofightTowerReWardData = new MsgGetFightTowerReWardData();
        ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardData, source);
        instance = ofightTowerReWardData;
      }
      return instance;
    }

    /// <summary>
    /// Serializes MsgGetFightTowerReWardResult. Two strings, four int32 amounts, a repeated loot
    /// list at field 7 and TowerGetRewardFlg at field 8 are written in field-number order.
    /// </summary>
    private static void Write(MsgGetFightTowerReWardResult obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetFightTowerReWardResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetFightTowerReWardResult), obj.GetType());
      string result = obj.Result;
      // Both null and "" are skipped. A reader therefore cannot tell them apart, and the property
      // stays at whatever value the receiving object already holds.
      if (result != null && !(result == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(result, dest);
      }
      string resultMsg = obj.ResultMsg;
      if (resultMsg != null && !(resultMsg == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
      }
      // Exp, Coin, Gold and TowerCoin each follow the same rule: a value of 0 produces no bytes,
      // so only non-zero amounts appear on the wire.
      int exp = obj.Exp;
      if (exp != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
      }
      int coin = obj.Coin;
      if (coin != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(coin, dest);
      }
      int gold = obj.Gold;
      if (gold != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
      }
      int towerCoin = obj.TowerCoin;
      if (towerCoin != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(towerCoin, dest);
      }
      // A null list and an empty list both write nothing. Otherwise each element gets its own
      // field-7 record; the list is not packed into one block.
      List<StructLootInfo> lootInfo = obj.LootInfo;
      if (lootInfo != null)
      {
        using (List<StructLootInfo>.Enumerator enumerator = lootInfo.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            StructLootInfo current = enumerator.Current;
            // With two loot entries the output holds two separate records, each starting with tag
            // byte 0x3A (field 7 shifted left 3, wire type 2), then a length, then that entry's
            // fields.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region and EndSubItem closes it and fixes the
            // length. The two calls must pair up around the nested Write, or the prefix will not
            // match the bytes written.
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            // This resolves to the StructLootInfo overload of Write in the partial class, which
            // handles that entry's own fields.
            GameProtocols.Write(current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
          }
        }
      }
      // TowerGetRewardFlg follows the loot records because fields are emitted in ascending number
      // order, even though readers accept any order.
      int towerGetRewardFlg = obj.TowerGetRewardFlg;
      if (towerGetRewardFlg != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(towerGetRewardFlg, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetFightTowerReWardResult, including the repeated StructLootInfo field. Existing
    /// property values on a passed-in instance survive unless the stream supplies new ones.
    /// </summary>
    private static MsgGetFightTowerReWardResult Read(MsgGetFightTowerReWardResult instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Used only by the two string cases; the integer cases read into their own locals.
        string value;
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            value = source.ReadString();
            if (value != null)
            {
              instance.Result = value;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            value = source.ReadString();
            if (value != null)
            {
              instance.ResultMsg = value;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            int exp = source.ReadInt32();
            instance.Exp = exp;
            continue;
          case 4:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            int coin = source.ReadInt32();
            instance.Coin = coin;
            continue;
          case 5:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            int gold = source.ReadInt32();
            instance.Gold = gold;
            continue;
          case 6:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            int towerCoin = source.ReadInt32();
            instance.TowerCoin = towerCoin;
            continue;
          case 7:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            // If the instance already holds a list, new entries are appended after its current
            // items rather than replacing them. Otherwise a new list collects this run of entries.
            List<StructLootInfo> structLootInfoList = instance.LootInfo;
            if (structLootInfoList == null)
              structLootInfoList = new List<StructLootInfo>();
            int lootFieldNumber;
            // A do-while is used because the header for the first entry has already been consumed
            // by the outer loop. The body must run at least once before checking for more.
            do
            {
              List<StructLootInfo> lootList = structLootInfoList;
              // Each loot entry is length-delimited. StartSubItem limits the nested Read to that
              // entry's bytes, so its own end-of-message 0 header stops at the right place.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the StructLootInfo overload create a fresh object for every
              // entry, so no two list items share an instance.
              StructLootInfo structLootInfo = GameProtocols.Read((StructLootInfo) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              lootList.Add(structLootInfo);
            }
            while (source.TryReadFieldHeader(lootFieldNumber = source.FieldNumber));
            continue;
          case 8:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            // Field 8 can appear before or after the loot records; the switch handles any order.
            int towerGetRewardFlg = source.ReadInt32();
            instance.TowerGetRewardFlg = towerGetRewardFlg;
            continue;
          default:
            if (instance == null)
            {
              MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
              ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
              instance = ofightTowerReWardResult;
            }
            // Unknown fields are kept on the instance here as well, so re-serializing this result
            // preserves them after field 8.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetFightTowerReWardResult ofightTowerReWardResult = new MsgGetFightTowerReWardResult();
        ProtoBuf.ProtoReader.NoteObject((object) ofightTowerReWardResult, source);
        instance = ofightTowerReWardResult;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetFiveStarCommentData, a single-field message holding CharacterId. Apart from the
    /// type, it is encoded exactly like the other CharacterId-only requests here.
    /// </summary>
    private static void Write(MsgGetFiveStarCommentData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetFiveStarCommentData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetFiveStarCommentData), obj.GetType());
      // CharacterId 0 is left out, so a request built without setting it serializes to nothing but
      // its extension data.
      int characterId = obj.CharacterId;
      if (characterId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetFiveStarCommentData. Field 1 sets CharacterId and any other field number is
    /// preserved as extension data.
    /// </summary>
    private static MsgGetFiveStarCommentData Read(MsgGetFiveStarCommentData instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetFiveStarCommentData getFiveStarCommentData = new MsgGetFiveStarCommentData();
              ProtoBuf.ProtoReader.NoteObject((object) getFiveStarCommentData, source);
              instance = getFiveStarCommentData;
            }
            int characterId = source.ReadInt32();
            instance.CharacterId = characterId;
            continue;
          default:
            if (instance == null)
            {
              MsgGetFiveStarCommentData getFiveStarCommentData = new MsgGetFiveStarCommentData();
              ProtoBuf.ProtoReader.NoteObject((object) getFiveStarCommentData, source);
              instance = getFiveStarCommentData;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // Guarantees a non-null result even when the message body is empty.
      if (instance == null)
      {
        MsgGetFiveStarCommentData getFiveStarCommentData = new MsgGetFiveStarCommentData();
        ProtoBuf.ProtoReader.NoteObject((object) getFiveStarCommentData, source);
        instance = getFiveStarCommentData;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetFiveStarCommentResult. Its second string is ResultInfo at field 2, not the
    /// ResultMsg used by most other results in this file.
    /// </summary>
    private static void Write(MsgGetFiveStarCommentResult obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetFiveStarCommentResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetFiveStarCommentResult), obj.GetType());
      // A Result of "" is treated the same as null and omitted, so sending an empty result code
      // produces no field 1.
      string result = obj.Result;
      if (result != null && !(result == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(result, dest);
      }
      string resultInfo = obj.ResultInfo;
      if (resultInfo != null && !(resultInfo == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(resultInfo, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetFiveStarCommentResult. Both fields are strings; a null from ReadString leaves
    /// the current property value unchanged.
    /// </summary>
    private static MsgGetFiveStarCommentResult Read(MsgGetFiveStarCommentResult instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        string value;
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetFiveStarCommentResult fiveStarCommentResult = new MsgGetFiveStarCommentResult();
              ProtoBuf.ProtoReader.NoteObject((object) fiveStarCommentResult, source);
              instance = fiveStarCommentResult;
            }
            value = source.ReadString();
            if (value != null)
            {
              instance.Result = value;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetFiveStarCommentResult fiveStarCommentResult = new MsgGetFiveStarCommentResult();
              ProtoBuf.ProtoReader.NoteObject((object) fiveStarCommentResult, source);
              instance = fiveStarCommentResult;
            }
            // Field 2 maps to ResultInfo. A reader and writer that disagree on this name would
            // still agree on the wire, since only the number 2 is encoded.
            value = source.ReadString();
            if (value != null)
            {
              instance.ResultInfo = value;
              continue;
            }
            continue;
          default:
            if (instance == null)
            {
              MsgGetFiveStarCommentResult fiveStarCommentResult = new MsgGetFiveStarCommentResult();
              ProtoBuf.ProtoReader.NoteObject((object) fiveStarCommentResult, source);
              instance = fiveStarCommentResult;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetFiveStarCommentResult fiveStarCommentResult = new MsgGetFiveStarCommentResult();
        ProtoBuf.ProtoReader.NoteObject((object) fiveStarCommentResult, source);
        instance = fiveStarCommentResult;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetGodBeastData, again only CharacterId as a varint in field 1, followed by any
    /// preserved unknown fields.
    /// </summary>
    private static void Write(MsgGetGodBeastData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetGodBeastData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGodBeastData), obj.GetType());
      int characterId = obj.CharacterId;
      if (characterId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetGodBeastData. Creation is deferred until the first field, or to the final block
    /// when the stream is empty.
    /// </summary>
    private static MsgGetGodBeastData Read(MsgGetGodBeastData instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetGodBeastData msgGetGodBeastData = new MsgGetGodBeastData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastData, source);
              instance = msgGetGodBeastData;
            }
            // ReadInt32 decodes the varint for field 1. A repeated field 1 simply overwrites the
            // earlier value.
            int characterId = source.ReadInt32();
            instance.CharacterId = characterId;
            continue;
          default:
            if (instance == null)
            {
              MsgGetGodBeastData msgGetGodBeastData = new MsgGetGodBeastData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastData, source);
              instance = msgGetGodBeastData;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetGodBeastData msgGetGodBeastData = new MsgGetGodBeastData();
        ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastData, source);
        instance = msgGetGodBeastData;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetGodBeastEatData: CharacterId, EatGodBeast, EatItem and EatType as varints in
    /// fields 1 to 4, each omitted when 0.
    /// </summary>
    private static void Write(MsgGetGodBeastEatData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetGodBeastEatData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGodBeastEatData), obj.GetType());
      int characterId = obj.CharacterId;
      if (characterId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
      }
      // For example, CharacterId 1, EatGodBeast 0, EatItem 3 and EatType 0 produce only 08 01 18
      // 03. Field 3's tag is 3 shifted left 3, which is 0x18, and fields 2 and 4 are absent.
      int eatGodBeast = obj.EatGodBeast;
      if (eatGodBeast != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(eatGodBeast, dest);
      }
      int eatItem = obj.EatItem;
      if (eatItem != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(eatItem, dest);
      }
      // An EatType of 0 cannot be told apart from an unset EatType on the receiving side, because
      // neither produces any bytes.
      int eatType = obj.EatType;
      if (eatType != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(eatType, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetGodBeastEatData. The four known fields are plain int32 assignments, and missing
    /// ones keep the instance's current values.
    /// </summary>
    private static MsgGetGodBeastEatData Read(MsgGetGodBeastEatData instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
              instance = msgGetGodBeastEatData;
            }
            int characterId = source.ReadInt32();
            instance.CharacterId = characterId;
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
              instance = msgGetGodBeastEatData;
            }
            int eatGodBeast = source.ReadInt32();
            instance.EatGodBeast = eatGodBeast;
            continue;
          case 3:
            if (instance == null)
            {
              MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
              instance = msgGetGodBeastEatData;
            }
            int eatItem = source.ReadInt32();
            instance.EatItem = eatItem;
            continue;
          case 4:
            if (instance == null)
            {
              MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
              instance = msgGetGodBeastEatData;
            }
            int eatType = source.ReadInt32();
            instance.EatType = eatType;
            continue;
          // Field numbers above 4 are stored as extension data instead of being rejected.
          default:
            if (instance == null)
            {
              MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
              instance = msgGetGodBeastEatData;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetGodBeastEatData msgGetGodBeastEatData = new MsgGetGodBeastEatData();
        ProtoBuf.ProtoReader.NoteObject((object) msgGetGodBeastEatData, source);
        instance = msgGetGodBeastEatData;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetGodBeastEatResult: two strings, then a nested StructGodBeast as a
    /// length-delimited field 3.
    /// </summary>
    private static void Write(MsgGetGodBeastEatResult obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetGodBeastEatResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGodBeastEatResult), obj.GetType());
      string result = obj.Result;
      if (result != null && !(result == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(result, dest);
      }
      string resultMsg = obj.ResultMsg;
      if (resultMsg != null && !(resultMsg == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
      }
      // A null GodBeast writes no field 3. A non-null one is always written, even if all of its
      // own fields are defaults, which yields a zero-length sub-item.
      StructGodBeast godBeast = obj.GodBeast;
      if (godBeast != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        // The sub-item token brackets the nested StructGodBeast overload of Write, so that write
        // must not close or reopen the region itself.
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) godBeast, dest);
        GameProtocols.Write(godBeast, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetGodBeastEatResult. Here the string cases use their own locals instead of a
    /// shared variable, with the same null-keeps-old-value rule.
    /// </summary>
    private static MsgGetGodBeastEatResult Read(MsgGetGodBeastEatResult instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetGodBeastEatResult godBeastEatResult = new MsgGetGodBeastEatResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastEatResult, source);
              instance = godBeastEatResult;
            }
            string result = source.ReadString();
            if (result != null)
            {
              instance.Result = result;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetGodBeastEatResult godBeastEatResult = new MsgGetGodBeastEatResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastEatResult, source);
              instance = godBeastEatResult;
            }
            string resultMsg = source.ReadString();
            if (resultMsg != null)
            {
              instance.ResultMsg = resultMsg;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              MsgGetGodBeastEatResult godBeastEatResult = new MsgGetGodBeastEatResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastEatResult, source);
              instance = godBeastEatResult;
            }
            // The current GodBeast is passed to the nested Read, so a second field-3 record, or a
            // caller-supplied instance, is merged into the existing object rather than replaced.
            StructGodBeast copyTo = instance.GodBeast;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            StructGodBeast structGodBeast = GameProtocols.Read(copyTo, source);
            // EndSubItem must follow the nested Read so the reader returns to the outer message's
            // bounds before the next header is read.
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            StructGodBeast godBeast = structGodBeast;
            // If the nested Read produced nothing, the existing GodBeast is kept. Otherwise the
            // returned object, possibly the same one that was passed in, is stored.
            if (godBeast == null)
              continue;
            instance.GodBeast = godBeast;
            continue;
          default:
            if (instance == null)
            {
              MsgGetGodBeastEatResult godBeastEatResult = new MsgGetGodBeastEatResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastEatResult, source);
              instance = godBeastEatResult;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetGodBeastEatResult godBeastEatResult = new MsgGetGodBeastEatResult();
        ProtoBuf.ProtoReader.NoteObject((object) godBeastEatResult, source);
        instance = godBeastEatResult;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetGodBeastResult. It has the same layout as the eat result, but field 3 holds a
    /// StructRoleGodBeast and is written through that type's overload.
    /// </summary>
    private static void Write(MsgGetGodBeastResult obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetGodBeastResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGodBeastResult), obj.GetType());
      string result = obj.Result;
      if (result != null && !(result == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(result, dest);
      }
      string resultMsg = obj.ResultMsg;
      if (resultMsg != null && !(resultMsg == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
      }
      // Omitted when null. When present, it is framed as a length-prefixed sub-item under wire
      // type 2, so older readers can skip it by length.
      StructRoleGodBeast godBeast = obj.GodBeast;
      if (godBeast != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) godBeast, dest);
        GameProtocols.Write(godBeast, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetGodBeastResult. Field 3 is decoded as a StructRoleGodBeast and merged into any
    /// object already held in GodBeast.
    /// </summary>
    private static MsgGetGodBeastResult Read(MsgGetGodBeastResult instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetGodBeastResult godBeastResult = new MsgGetGodBeastResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastResult, source);
              instance = godBeastResult;
            }
            string result = source.ReadString();
            if (result != null)
            {
              instance.Result = result;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              MsgGetGodBeastResult godBeastResult = new MsgGetGodBeastResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastResult, source);
              instance = godBeastResult;
            }
            string resultMsg = source.ReadString();
            if (resultMsg != null)
            {
              instance.ResultMsg = resultMsg;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              MsgGetGodBeastResult godBeastResult = new MsgGetGodBeastResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastResult, source);
              instance = godBeastResult;
            }
            // Merging into the existing value means fields of GodBeast that are absent from this
            // record keep their earlier values.
            StructRoleGodBeast copyTo = instance.GodBeast;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            StructRoleGodBeast structRoleGodBeast = GameProtocols.Read(copyTo, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            StructRoleGodBeast godBeast = structRoleGodBeast;
            // A null result from the nested Read does not clear an existing GodBeast.
            if (godBeast == null)
              continue;
            instance.GodBeast = godBeast;
            continue;
          default:
            if (instance == null)
            {
              MsgGetGodBeastResult godBeastResult = new MsgGetGodBeastResult();
              ProtoBuf.ProtoReader.NoteObject((object) godBeastResult, source);
              instance = godBeastResult;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        MsgGetGodBeastResult godBeastResult = new MsgGetGodBeastResult();
        ProtoBuf.ProtoReader.NoteObject((object) godBeastResult, source);
        instance = godBeastResult;
      }
      return instance;
    }

    /// <summary>
    /// Writes MsgGetGuildDinnerData, carrying only CharacterId in field 1 plus any preserved
    /// extension data.
    /// </summary>
    private static void Write(MsgGetGuildDinnerData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) obj.GetType() != typeof (MsgGetGuildDinnerData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildDinnerData), obj.GetType());
      int characterId = obj.CharacterId;
      if (characterId != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads MsgGetGuildDinnerData. Field 1 sets CharacterId and every other field number is
    /// appended to extension data for a later Write.
    /// </summary>
    private static MsgGetGuildDinnerData Read(MsgGetGuildDinnerData instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              MsgGetGuildDinnerData msgGetGuildDinnerData = new MsgGetGuildDinnerData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGuildDinnerData, source);
              instance = msgGetGuildDinnerData;
            }
            int characterId = source.ReadInt32();
            instance.CharacterId = characterId;
            continue;
          default:
            if (instance == null)
            {
              MsgGetGuildDinnerData msgGetGuildDinnerData = new MsgGetGuildDinnerData();
              ProtoBuf.ProtoReader.NoteObject((object) msgGetGuildDinnerData, source);
              instance = msgGetGuildDinnerData;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // As in every Read here, an empty message still returns a new, registered instance, so
      // callers never need a null check on the result.
      if (instance == null)
      {
        MsgGetGuildDinnerData msgGetGuildDinnerData = new MsgGetGuildDinnerData();
        ProtoBuf.ProtoReader.NoteObject((object) msgGetGuildDinnerData, source);
        instance = msgGetGuildDinnerData;
      }
      return instance;
    }
  }
}
