/*
 * Converts the message types MsgGetGuildDinnerResult through MsgGetGuildMemberResult to and from
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader as overloads of one
 * partial TypeModel class. Each Write checks the exact runtime type and emits only non-default
 * fields in ascending field-number order. It wraps every nested message in StartSubItem/EndSubItem
 * around the matching Write overload, and ends by re-emitting retained unknown fields. Each Read
 * loops over field headers until the reader reports the end of the current message, dispatching on
 * the field number. It creates the target lazily, registers it with NoteObject, and routes
 * unrecognized field numbers into extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.service.data;

namespace game.service.data
{
  public sealed partial class GameProtocols : TypeModel
  {
    /// <summary>
    /// Takes a non-null value, since GetType() is called on it first. Writes Result (1) and
    /// ResultMsg (2) as strings, then each GuildDinner entry as a repeated length-delimited field
    /// 3, then extension data.
    /// </summary>
    private static void Write(MsgGetGuildDinnerResult value, ProtoWriter writer)
    {
      // Requires an exact type match, so an instance of a derived class is rejected through
      // ThrowUnexpectedSubtype instead of being written with only the base fields.
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildDinnerResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildDinnerResult), ((object) value).GetType());
      string result = value.Result;
      if (result != null)
      {
        // Null and empty strings both produce no bytes, so a reader cannot tell them apart. For
        // example, Result "ok" writes tag 0x0A (field 1, wire type 2), length 0x02, then the two
        // characters, while Result "" writes nothing.
        if (result != "")
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(result, writer);
        }
      }
      string resultMsg = value.ResultMsg;
      if (resultMsg != null)
      {
        if (resultMsg != "")
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(resultMsg, writer);
        }
      }
      List<StructGuildDinnerInfo> list = value.GuildDinner;
      if (list != null)
      {
        // Gives each list entry its own field-3 header (unpacked repeated encoding). A null list
        // and an empty list both write nothing.
        foreach (StructGuildDinnerInfo guildDinnerInfo in list)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // The token from StartSubItem must be handed back to EndSubItem after the nested
          // overload runs, so the writer can close this entry's length-delimited block before the
          // next header is written.
          SubItemToken token = ProtoWriter.StartSubItem((object) guildDinnerInfo, writer);
          GameProtocols.Write(guildDinnerInfo, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Written after all known fields, so unknown fields captured by an earlier Read of this
      // object are carried through on re-serialization.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Accepts either null, in which case a new instance is created, or an existing object whose
    /// properties are overwritten by the fields present in the stream.
    /// </summary>
    private static MsgGetGuildDinnerResult Read(
      MsgGetGuildDinnerResult value,
      ProtoReader reader)
    {
      int fieldHeader;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Each branch must consume its field's payload so that the next call lands on a
      // header.
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        if (fieldHeader == 1)
        {
          // Creates the instance only when the first field arrives and notes it with the reader
          // before filling it. This lazy-create block is repeated in every branch because any
          // field may come first.
          if (value == null)
          {
            MsgGetGuildDinnerResult instance = new MsgGetGuildDinnerResult();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          string result = reader.ReadString();
          // A null string leaves the previous Result in place. A repeated field 1 overwrites it,
          // so the last occurrence wins.
          if (result != null)
            value.Result = result;
        }
        else if (fieldHeader == 2)
        {
          if (value == null)
          {
            MsgGetGuildDinnerResult instance = new MsgGetGuildDinnerResult();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          string resultMsg = reader.ReadString();
          if (resultMsg != null)
            value.ResultMsg = resultMsg;
        }
        else if (fieldHeader != 3)
        {
          if (value == null)
          {
            MsgGetGuildDinnerResult instance = new MsgGetGuildDinnerResult();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          reader.AppendExtensionData((IExtensible) value);
        }
        else
        {
          if (value == null)
          {
            MsgGetGuildDinnerResult instance = new MsgGetGuildDinnerResult();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          List<StructGuildDinnerInfo> guildDinner = value.GuildDinner;
          if (guildDinner == null)
            guildDinner = new List<StructGuildDinnerInfo>();
          // Captures the current field number so TryReadFieldHeader consumes the next header only
          // when it repeats that number. For example, headers 3, 3, 2 read two dinner entries in
          // this loop, then the outer loop handles field 2. A later 3 re-enters this branch.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<StructGuildDinnerInfo> list = guildDinner;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passes null so the StructGuildDinnerInfo overload produces a new object for each
            // entry rather than reusing one.
            StructGuildDinnerInfo guildDinnerInfo = GameProtocols.Read((StructGuildDinnerInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(guildDinnerInfo);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
      }
      // An input with no fields still returns a fresh default instance, not null, when null was
      // passed in.
      if (value == null)
      {
        MsgGetGuildDinnerResult instance = new MsgGetGuildDinnerResult();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes the single CharacterId field. A zero value produces no bytes at all apart from any
    /// extension data.
    /// </summary>
    private static void Write(MsgGetGuildInfoData value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildInfoData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildInfoData), ((object) value).GetType());
      int characterId = value.CharacterId;
      // For example, CharacterId 150 writes tag 0x08 (field 1, varint) then 0x96 0x01. A negative
      // value uses the standard int32 varint form, which sign-extends to ten bytes.
      if (characterId != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(characterId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Reads CharacterId from field 1. If the field repeats, the last value wins. Every other field
    /// number is stored as extension data.
    /// </summary>
    private static MsgGetGuildInfoData Read(MsgGetGuildInfoData value, ProtoReader reader)
    {
      int fieldHeader;
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        if (fieldHeader == 1)
        {
          if (value == null)
          {
            MsgGetGuildInfoData instance = new MsgGetGuildInfoData();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          // ReadInt32 consumes the varint payload that follows the header, including the ten-byte
          // form written for negative values.
          value.CharacterId = reader.ReadInt32();
        }
        else
        {
          if (value == null)
          {
            MsgGetGuildInfoData instance = new MsgGetGuildInfoData();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          reader.AppendExtensionData((IExtensible) value);
        }
      }
      // An empty message yields a new instance whose CharacterId is 0, matching what Write omits
      // for zero.
      if (value == null)
      {
        MsgGetGuildInfoData instance = new MsgGetGuildInfoData();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes three int fields, CharacterId (1), GuildCounts (2) and GuildPageIndex (3), each
    /// skipped independently when zero. For example, 0, 10 and 2 encode as 0x10 0x0A 0x18 0x02,
    /// with field 1 absent.
    /// </summary>
    private static void Write(MsgGetGuildInfoListData value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildInfoListData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildInfoListData), ((object) value).GetType());
      int characterId = value.CharacterId;
      if (characterId != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(characterId, writer);
      }
      int guildCounts = value.GuildCounts;
      if (guildCounts != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildCounts, writer);
      }
      int guildPageIndex = value.GuildPageIndex;
      if (guildPageIndex != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildPageIndex, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Has the same lazy-create and extension-data pattern as the other Read methods, written as a
    /// switch. Each case ends in continue, which returns to the header loop.
    /// </summary>
    private static MsgGetGuildInfoListData Read(MsgGetGuildInfoListData value, ProtoReader reader)
    {
      int fieldHeader;
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (value == null)
            {
              MsgGetGuildInfoListData instance = new MsgGetGuildInfoListData();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // Overwrites the field on each occurrence, so a duplicate field 1 keeps its last
            // value.
            value.CharacterId = reader.ReadInt32();
            continue;
          case 2:
            if (value == null)
            {
              MsgGetGuildInfoListData instance = new MsgGetGuildInfoListData();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildCounts = reader.ReadInt32();
            continue;
          case 3:
            if (value == null)
            {
              MsgGetGuildInfoListData instance = new MsgGetGuildInfoListData();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildPageIndex = reader.ReadInt32();
            continue;
          // Unknown field numbers are preserved here so that Write can append them again after the
          // three known fields.
          default:
            if (value == null)
            {
              MsgGetGuildInfoListData instance = new MsgGetGuildInfoListData();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      // A null input with no fields produces a default instance rather than null.
      if (value == null)
      {
        MsgGetGuildInfoListData instance = new MsgGetGuildInfoListData();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes Result (1) and ResultMsg (2) as non-empty strings, GuildPageIndex (3) and
    /// GuildTotalPageIndex (4) as non-zero varints, each GuildInfo entry as repeated field 5, and
    /// GuildRequest as a single nested field 6.
    /// </summary>
    private static void Write(MsgGetGuildInfoListResult value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildInfoListResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildInfoListResult), ((object) value).GetType());
      string result = value.Result;
      if (result != null)
      {
        if (result != "")
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(result, writer);
        }
      }
      string resultMsg = value.ResultMsg;
      if (resultMsg != null)
      {
        if (resultMsg != "")
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(resultMsg, writer);
        }
      }
      int guildPageIndex = value.GuildPageIndex;
      if (guildPageIndex != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildPageIndex, writer);
      }
      int guildTotalPageIndex = value.GuildTotalPageIndex;
      if (guildTotalPageIndex != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildTotalPageIndex, writer);
      }
      // Each StructGuildInfo entry is delegated to its own Write overload inside a sub-item. A
      // null or empty list emits no field-5 headers.
      List<StructGuildInfo> guildInfo = value.GuildInfo;
      if (guildInfo != null)
      {
        foreach (StructGuildInfo guildInfoItem in guildInfo)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) guildInfoItem, writer);
          GameProtocols.Write(guildInfoItem, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      StructCharacterGuildRequest guildRequest = value.GuildRequest;
      if (guildRequest != null)
      {
        // Emitted at most once, and only when GuildRequest is non-null. An unset request produces
        // no field 6 at all.
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) guildRequest, writer);
        GameProtocols.Write(guildRequest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Strings are assigned only when non-null, ints overwrite on each
    /// occurrence, field 5 collects consecutive entries, and field 6 reads one nested object.
    /// </summary>
    private static MsgGetGuildInfoListResult Read(
      MsgGetGuildInfoListResult value,
      ProtoReader reader)
    {
      int fieldHeader;
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // Keeps the existing Result when ReadString yields null. Otherwise the newest value
            // replaces it.
            string result = reader.ReadString();
            if (result != null)
            {
              value.Result = result;
              continue;
            }
            continue;
          case 2:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string resultMsg = reader.ReadString();
            if (resultMsg != null)
            {
              value.ResultMsg = resultMsg;
              continue;
            }
            continue;
          case 3:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // A missing field 3 leaves GuildPageIndex at whatever the passed-in or new instance
            // held, which is how the zero omitted by Write comes back.
            value.GuildPageIndex = reader.ReadInt32();
            continue;
          case 4:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildTotalPageIndex = reader.ReadInt32();
            continue;
          case 5:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            List<StructGuildInfo> guildInfo = value.GuildInfo;
            if (guildInfo == null)
              guildInfo = new List<StructGuildInfo>();
            // Consecutive field-5 headers are consumed by TryReadFieldHeader inside this loop. A
            // field-5 entry that appears after another field is handled by a new pass through this
            // case.
            int guildInfoFieldNumber = reader.FieldNumber;
            do
            {
              List<StructGuildInfo> list = guildInfo;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // A null seed makes the StructGuildInfo overload return a new object for each list
              // entry.
              StructGuildInfo structGuildInfo = GameProtocols.Read((StructGuildInfo) null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(structGuildInfo);
            }
            while (reader.TryReadFieldHeader(guildInfoFieldNumber));
            continue;
          case 6:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // Passes the current GuildRequest into the nested Read, so a second field 6 fills the
            // existing object instead of starting from nothing. When it is null, the overload
            // receives null as its seed.
            StructCharacterGuildRequest existingGuildRequest = value.GuildRequest;
            SubItemToken guildRequestToken = ProtoReader.StartSubItem(reader);
            StructCharacterGuildRequest characterGuildRequest = GameProtocols.Read(existingGuildRequest, reader);
            ProtoReader.EndSubItem(guildRequestToken, reader);
            StructCharacterGuildRequest guildRequest = characterGuildRequest;
            // Stores the nested result back only when it is non-null, keeping any earlier
            // GuildRequest otherwise.
            if (guildRequest != null)
            {
              value.GuildRequest = guildRequest;
              continue;
            }
            continue;
          default:
            if (value == null)
            {
              MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // Field numbers above 6 or otherwise unknown are retained as extension data on the
            // message.
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      // An empty stream with a null seed still returns a usable instance.
      if (value == null)
      {
        MsgGetGuildInfoListResult instance = new MsgGetGuildInfoListResult();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes eighteen fields in ascending order. Fields 1, 2, 4, 5 and 6 are strings skipped when
    /// null or empty, and the rest are int32 varints skipped when zero, followed by extension data.
    /// </summary>
    private static void Write(MsgGetGuildInfoResult value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildInfoResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildInfoResult), ((object) value).GetType());
      string result = value.Result;
      if (result != null)
      {
        if (result != "")
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(result, writer);
        }
      }
      string resultMsg = value.ResultMsg;
      if (resultMsg != null)
      {
        if (resultMsg != "")
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(resultMsg, writer);
        }
      }
      int guildId = value.GuildId;
      if (guildId != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildId, writer);
      }
      // GuildName shares the same rule as the other strings, so an empty name is indistinguishable
      // from an absent one after a round trip.
      string guildName = value.GuildName;
      if (guildName != null)
      {
        if (guildName != "")
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          ProtoWriter.WriteString(guildName, writer);
        }
      }
      string guildNotice = value.GuildNotice;
      if (guildNotice != null)
      {
        if (guildNotice != "")
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteString(guildNotice, writer);
        }
      }
      string guildIntro = value.GuildIntro;
      if (guildIntro != null)
      {
        if (guildIntro != "")
        {
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          ProtoWriter.WriteString(guildIntro, writer);
        }
      }
      int guildLevel = value.GuildLevel;
      if (guildLevel != 0)
      {
        // Each int field is checked separately, so any subset of zero values is simply left out.
        // For example, GuildLevel 3 writes tag 0x38 then 0x03.
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildLevel, writer);
      }
      int guildFightPower = value.GuildFightPower;
      if (guildFightPower != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildFightPower, writer);
      }
      int guildExp = value.GuildExp;
      if (guildExp != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildExp, writer);
      }
      int guildExpMax = value.GuildExpMax;
      if (guildExpMax != 0)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildExpMax, writer);
      }
      int memberCounts = value.MemberCounts;
      if (memberCounts != 0)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(memberCounts, writer);
      }
      int memberCountsMax = value.MemberCountsMax;
      if (memberCountsMax != 0)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(memberCountsMax, writer);
      }
      int memberJob = value.MemberJob;
      if (memberJob != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(memberJob, writer);
      }
      int guildContribute = value.GuildContribute;
      if (guildContribute != 0)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildContribute, writer);
      }
      int subMasterNum = value.SubMasterNum;
      if (subMasterNum != 0)
      {
        // Field 15 is the highest number whose varint tag still fits in one byte: (15 << 3) | 0 =
        // 120, or 0x78.
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subMasterNum, writer);
      }
      int subMasterNumMax = value.SubMasterNumMax;
      if (subMasterNumMax != 0)
      {
        // From field 16 on, the tag needs two bytes. For example, (16 << 3) | 0 = 128 encodes as
        // 0x80 0x01.
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subMasterNumMax, writer);
      }
      int guildSignInFlg = value.GuildSignInFlg;
      if (guildSignInFlg != 0)
      {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildSignInFlg, writer);
      }
      int guildContributeTotal = value.GuildContributeTotal;
      if (guildContributeTotal != 0)
      {
        // Field 18 gives (18 << 3) | 0 = 144, written as the tag bytes 0x90 0x01 before the value.
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildContributeTotal, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Dispatches field numbers 1 through 18 to the matching property. Each repeated occurrence
    /// replaces the earlier value, and any other number goes to extension data.
    /// </summary>
    private static MsgGetGuildInfoResult Read(MsgGetGuildInfoResult value, ProtoReader reader)
    {
      int fieldHeader;
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // String fields keep their previous content when ReadString returns null.
            string result = reader.ReadString();
            if (result != null)
            {
              value.Result = result;
              continue;
            }
            continue;
          case 2:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string resultMsg = reader.ReadString();
            if (resultMsg != null)
            {
              value.ResultMsg = resultMsg;
              continue;
            }
            continue;
          case 3:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // GuildId arrives as a varint. An absent field 3 leaves it at the instance's current
            // value.
            value.GuildId = reader.ReadInt32();
            continue;
          case 4:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string guildName = reader.ReadString();
            if (guildName != null)
            {
              value.GuildName = guildName;
              continue;
            }
            continue;
          case 5:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string guildNotice = reader.ReadString();
            if (guildNotice != null)
            {
              value.GuildNotice = guildNotice;
              continue;
            }
            continue;
          case 6:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string guildIntro = reader.ReadString();
            if (guildIntro != null)
            {
              value.GuildIntro = guildIntro;
              continue;
            }
            continue;
          case 7:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // From here through case 18, each case follows the same pattern, lazily creating the
            // instance and then assigning one ReadInt32 result to one property.
            value.GuildLevel = reader.ReadInt32();
            continue;
          case 8:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildFightPower = reader.ReadInt32();
            continue;
          case 9:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildExp = reader.ReadInt32();
            continue;
          case 10:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildExpMax = reader.ReadInt32();
            continue;
          case 11:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.MemberCounts = reader.ReadInt32();
            continue;
          case 12:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.MemberCountsMax = reader.ReadInt32();
            continue;
          case 13:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.MemberJob = reader.ReadInt32();
            continue;
          case 14:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildContribute = reader.ReadInt32();
            continue;
          case 15:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.SubMasterNum = reader.ReadInt32();
            continue;
          case 16:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.SubMasterNumMax = reader.ReadInt32();
            continue;
          case 17:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildSignInFlg = reader.ReadInt32();
            continue;
          case 18:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            value.GuildContributeTotal = reader.ReadInt32();
            continue;
          default:
            if (value == null)
            {
              MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // Unknown fields, including numbers above 18, are preserved so that a later Write can
            // re-emit them after GuildContributeTotal.
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      // Returns a default instance for a message with no fields when no seed object was given.
      if (value == null)
      {
        MsgGetGuildInfoResult instance = new MsgGetGuildInfoResult();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Has the same one-field layout as MsgGetGuildInfoData. CharacterId goes to field 1 only when
    /// it is non-zero, followed by extension data.
    /// </summary>
    private static void Write(MsgGetGuildMemberData value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildMemberData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildMemberData), ((object) value).GetType());
      int characterId = value.CharacterId;
      if (characterId != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(characterId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Reads field 1 into CharacterId, with the last occurrence winning, and stores every other
    /// field number as extension data.
    /// </summary>
    private static MsgGetGuildMemberData Read(MsgGetGuildMemberData value, ProtoReader reader)
    {
      int fieldHeader;
      while ((fieldHeader = reader.ReadFieldHeader()) > 0)
      {
        if (fieldHeader == 1)
        {
          if (value == null)
          {
            MsgGetGuildMemberData instance = new MsgGetGuildMemberData();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          value.CharacterId = reader.ReadInt32();
        }
        else
        {
          if (value == null)
          {
            MsgGetGuildMemberData instance = new MsgGetGuildMemberData();
            ProtoReader.NoteObject((object) instance, reader);
            value = instance;
          }
          reader.AppendExtensionData((IExtensible) value);
        }
      }
      // A message with no fields returns a new instance with CharacterId 0 when no seed object was
      // given.
      if (value == null)
      {
        MsgGetGuildMemberData instance = new MsgGetGuildMemberData();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes Result (1) and ResultMsg (2) as strings skipped when null or empty, then each Member
    /// entry as a repeated length-delimited field 3, then extension data.
    /// </summary>
    private static void Write(MsgGetGuildMemberResult value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof (MsgGetGuildMemberResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgGetGuildMemberResult), ((object) value).GetType());
      string result = value.Result;
      if (result != null)
      {
        if (result != "")
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(result, writer);
        }
      }
      string resultMsg = value.ResultMsg;
      if (resultMsg != null)
      {
        if (resultMsg != "")
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(resultMsg, writer);
        }
      }
      List<StructGuildMemberInfo> member = value.Member;
      if (member != null)
      {
        // Each StructGuildMemberInfo is written by its own overload between StartSubItem and
        // EndSubItem. A null or empty Member list adds no field-3 headers.
        foreach (StructGuildMemberInfo guildMemberInfo in member)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) guildMemberInfo, writer);
          GameProtocols.Write(guildMemberInfo, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Extension data comes last, after every Member entry, so retained unknown fields follow the
      // known ones in the output.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }
  }
}
