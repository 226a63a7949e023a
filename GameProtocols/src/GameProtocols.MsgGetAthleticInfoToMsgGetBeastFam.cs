/*
 * Hand-written protobuf-net readers and writers for a group of game service request and result
 * messages, kept as private static overloads on the GameProtocols type model so that overload
 * resolution picks the Read or Write for each message type. Each Read loops over field headers
 * until the reader reports the end of the current message. It fills either a passed-in instance or
 * one it creates lazily, and passes unknown field numbers to the instance's extension store. Each
 * Write first rejects any runtime type other than the exact one, then emits only non-default
 * fields in ascending field-number order and finally replays the stored extension data. Nested
 * messages and repeated entries are framed with StartSubItem/EndSubItem pairs and are handled by
 * calling the overload for the nested type, so the ProtoReader or ProtoWriter passed down is the
 * only state these methods share.
 */
#pragma warning disable 1591, 0612

using scg = global::System.Collections.Generic;
namespace game.service.data {
  
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    
    #region Messages
    /// <summary>
    /// Merges wire fields into value, or into a new instance created on the first field when value
    /// is null. Callers must use the returned object, because their own reference stays null in
    /// that case. When an existing instance is passed in, later scalar fields overwrite its earlier
    /// values, and singular nested messages merge into what is already there.
    /// </summary>
    private static global::game.service.data.MsgGetActivityInfoResult Read(global::game.service.data.MsgGetActivityInfoResult value, global::ProtoBuf.ProtoReader source) {
      int field;
      // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item, which
      // ends the loop. Inside a nested message, the length prefix consumed by StartSubItem bounds
      // the loop.
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          // Every branch creates the instance lazily and registers it with NoteObject before
          // reading its field. That way the object exists and is known to the reader before any
          // nested reads run.
          if (value == null) { value = new game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          // Unknown field numbers are kept rather than skipped. AppendExtensionData stores the raw
          // field on the instance, and the matching Write overload replays it with
          // ProtoWriter.AppendExtensionData, so fields this model does not know survive a
          // read/write round trip.
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            // The null check means a null string from the reader leaves the
                            // existing Result untouched instead of clearing it.
                            if (text != null) value.Result = text;
                            break;
                        }
                        case 2: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.ResultMsg = text;
                            break;
                        }
                        case 3: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Int32 fields arrive as varints. If the same field number occurs
                            // twice, the second value replaces the first, following protobuf's
                            // last-one-wins rule for scalars.
                            value.ActivityId = (int)source.ReadInt32();
                            break;
                        }
                        case 4: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.Ranking = (int)source.ReadInt32();
                            break;
                        }
                        case 5: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.RankingValue = (int)source.ReadInt32();
                            break;
                        }
                        case 6: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.ActivityRankingAwardType = (int)source.ReadInt32();
                            break;
                        }
                        case 7: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // This is a repeated message field. The outer loop has already
                            // consumed the first header, so the do/while reads one entry before it
                            // checks for more.
                            scg::List<global::game.service.data.StructRinkingInfo> list = value.NormalTenRankingInfo;
                            if (list == null) list = new scg::List<global::game.service.data.StructRinkingInfo>();
                            // The current field number is saved so that TryReadFieldHeader
                            // consumes only headers for this same field. Example: headers 7, 7, 7,
                            // 8 read three entries in this loop and leave the header for field 8
                            // to the outer while.
                            int num = source.FieldNumber;
                            do { 
                                // StartSubItem reads the length prefix and limits the nested Read
                                // to that many bytes. The EndSubItem with the same token must
                                // follow so the reader resumes at the right position after the
                                // entry.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes each entry a fresh instance, so entries are
                                // never merged into one another.
                                global::game.service.data.StructRinkingInfo item = Read((global::game.service.data.StructRinkingInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                        case 8: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Same repeated-entry pattern as field 7, here for field 8 and the
                            // UserKeyTenRankingInfo list.
                            scg::List<global::game.service.data.StructRinkingInfo> list = value.UserKeyTenRankingInfo;
                            if (list == null) list = new scg::List<global::game.service.data.StructRinkingInfo>();
                            int num = source.FieldNumber;
                            do { 
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::game.service.data.StructRinkingInfo item = Read((global::game.service.data.StructRinkingInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                        case 9: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Same pattern for field 9. The cast on null selects the
                            // StructActivityKeyValueInfo overload of Read.
                            scg::List<global::game.service.data.StructActivityKeyValueInfo> list = value.RecorderValue;
                            if (list == null) list = new scg::List<global::game.service.data.StructActivityKeyValueInfo>();
                            int num = source.FieldNumber;
                            do { 
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::game.service.data.StructActivityKeyValueInfo item = Read((global::game.service.data.StructActivityKeyValueInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                        case 10: {
                            if (value == null) { value = new global::game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // This is a singular nested message. The current ActivityData is
                            // passed in so that repeated occurrences of field 10 merge into one
                            // object rather than replace it, as protobuf does for embedded
                            // messages.
                            global::game.service.data.StructActivityCharacterInfo existing = value.ActivityData;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.service.data.StructActivityCharacterInfo item = Read(existing, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::game.service.data.StructActivityCharacterInfo activityData = item;
                            // The null check keeps the existing ActivityData if the nested reader
                            // yields nothing.
                            if (activityData != null) value.ActivityData = activityData;
                            break;
                        }
      }
      // Ensures a non-null result even for an empty payload. With zero fields the loop never runs,
      // and this line creates a default instance and registers it.
      if (value == null) { value = new game.service.data.MsgGetActivityInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Reads the single-field request: field 1 is CharacterId, and any other field number goes to
    /// extension data. An empty body returns a default instance with CharacterId left at its
    /// default.
    /// </summary>
    private static global::game.service.data.MsgGetAthleticInfoData Read(global::game.service.data.MsgGetAthleticInfoData value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAthleticInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.CharacterId = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAthleticInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Rejects subclasses up front: ThrowUnexpectedSubtype throws before anything is written,
    /// because this writer only knows the fields of the exact type. It then writes field 1 and
    /// appends extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAthleticInfoData instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAthleticInfoData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAthleticInfoData), instance.GetType());
      int num1 = instance.CharacterId;
      // Zero is the default and is omitted, so the reader leaves CharacterId at its default.
      // Example: CharacterId 42 emits 0x08 (field 1, varint) then 0x2A, while 0 emits nothing.
      if (num1 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num1, dest);
      }
      // Extension data captured by the reader is written last, after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the athletic info result. It has two strings, four counts, one nested award item and a
    /// repeated Enemys list. The reader accepts fields in any order, even though the writer emits
    /// them in ascending order.
    /// </summary>
    private static global::game.service.data.MsgGetAthleticInfoResult Read(global::game.service.data.MsgGetAthleticInfoResult value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.Result = text;
                            break;
                        }
                        case 2: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.ResultMsg = text;
                            break;
                        }
                        case 3: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Surplustimes and Totaltimes are independent varints. Nothing here
                            // relates one to the other or bounds either.
                            value.Surplustimes = (int)source.ReadInt32();
                            break;
                        }
                        case 4: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.Totaltimes = (int)source.ReadInt32();
                            break;
                        }
                        case 5: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.AthleticRanking = (int)source.ReadInt32();
                            break;
                        }
                        case 6: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // AwardItem is merged like ActivityData above. The existing object is
                            // passed into the nested Read, so a second field 6 updates it instead
                            // of replacing it.
                            global::game.service.data.StructAthleticAwardItem existing = value.AwardItem;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.service.data.StructAthleticAwardItem item = Read(existing, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::game.service.data.StructAthleticAwardItem awardItem = item;
                            if (awardItem != null) value.AwardItem = awardItem;
                            break;
                        }
                        case 7: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Enemys follows the repeated pattern. Each field-7 occurrence adds
                            // one ranking entry, and TryReadFieldHeader(7) gathers consecutive
                            // entries in one pass.
                            scg::List<global::game.service.data.StrucRoleAthleticRankingInfo> list = value.Enemys;
                            if (list == null) list = new scg::List<global::game.service.data.StrucRoleAthleticRankingInfo>();
                            int num = source.FieldNumber;
                            do { 
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::game.service.data.StrucRoleAthleticRankingInfo item = Read((global::game.service.data.StrucRoleAthleticRankingInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                        case 8: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Field 8 can appear before or after the list. The switch handles it
                            // whenever its header is read.
                            value.BuySurplustimes = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAthleticInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes the athletic info result in ascending field order after the exact-type check. Each
    /// field is guarded by its default (null or empty string, zero int, null object or list), so an
    /// instance with all defaults writes only its extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAthleticInfoResult instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAthleticInfoResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAthleticInfoResult), instance.GetType());
      #region Field 1 -- Result
      // Null and empty strings are both omitted, so the receiving reader cannot tell them apart
      // and keeps its own default for Result.
      if (instance.Result != null && instance.Result != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
      }
      #endregion
      
      #region Field 2 -- ResultMsg
      if (instance.ResultMsg != null && instance.ResultMsg != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, dest);
      }
      #endregion
      // Counts are omitted only when zero. Negative values are still written, and WriteInt32
      // encodes them as ten-byte varints per the protobuf wire format.
      int num3 = instance.Surplustimes;
      if (num3 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, dest);
      }
      int num4 = instance.Totaltimes;
      if (num4 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, dest);
      }
      int num5 = instance.AthleticRanking;
      if (num5 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, dest);
      }
      {
        // Field 6 uses the length-delimited wire type. StartSubItem takes the object and reserves
        // room for the length prefix, and EndSubItem fills it in once the nested Write has
        // finished.
        global::game.service.data.StructAthleticAwardItem val = instance.AwardItem;
        if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        // Each list element is written as its own field-7 entry, which is the layout the reader's
        // TryReadFieldHeader loop expects. A null list and an empty list both produce no field 7
        // at all.
        scg::List<global::game.service.data.StrucRoleAthleticRankingInfo> vals = instance.Enemys;
        if (vals != null)
        foreach(var val in vals) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); 
        }
      }
      // Field 8 is written after the list so that field numbers stay in ascending order on the
      // wire.
      int num10 = instance.BuySurplustimes;
      if (num10 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num10, dest);
      }
      // Unknown fields kept from an earlier read are replayed here, after field 8.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the ranking-range request: CharacterId, RankingLow and RankingMax as fields 1 to 3.
    /// Missing fields keep the instance's defaults, and unknown ones go to extension data.
    /// </summary>
    private static global::game.service.data.MsgGetAthleticRankingInfoData Read(global::game.service.data.MsgGetAthleticRankingInfoData value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAthleticRankingInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.CharacterId = (int)source.ReadInt32();
                            break;
                        }
                        case 2: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.RankingLow = (int)source.ReadInt32();
                            break;
                        }
                        case 3: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.RankingMax = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAthleticRankingInfoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes the ranking-range request after the exact-type check. Each int is emitted only when
    /// non-zero.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAthleticRankingInfoData instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAthleticRankingInfoData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAthleticRankingInfoData), instance.GetType());
      int num1 = instance.CharacterId;
      if (num1 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num1, dest);
      }
      // Example: CharacterId 5, RankingLow 0 and RankingMax 10 emit only fields 1 and 3 as bytes
      // 08 05 18 0A. The receiver then sees its default for RankingLow.
      int num2 = instance.RankingLow;
      if (num2 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num2, dest);
      }
      int num3 = instance.RankingMax;
      if (num3 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the ranking result: Result and ResultMsg strings plus Enemys entries under field 3,
    /// using the same list pattern as the info result but with a different field number.
    /// </summary>
    private static global::game.service.data.MsgGetAthleticRankingInfoResult Read(global::game.service.data.MsgGetAthleticRankingInfoResult value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAthleticRankingInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.Result = text;
                            break;
                        }
                        case 2: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.ResultMsg = text;
                            break;
                        }
                        case 3: {
                            if (value == null) { value = new global::game.service.data.MsgGetAthleticRankingInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Same repeated pattern as above, keyed on field 3. A header for
                            // another field ends the do/while and is handled by the outer loop.
                            scg::List<global::game.service.data.StrucRoleAthleticRankingInfo> list = value.Enemys;
                            if (list == null) list = new scg::List<global::game.service.data.StrucRoleAthleticRankingInfo>();
                            int num = source.FieldNumber;
                            do { 
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::game.service.data.StrucRoleAthleticRankingInfo item = Read((global::game.service.data.StrucRoleAthleticRankingInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAthleticRankingInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes the ranking result. The strings are skipped when null or empty, and each Enemys entry
    /// becomes a separate length-delimited field 3.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAthleticRankingInfoResult instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAthleticRankingInfoResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAthleticRankingInfoResult), instance.GetType());
      #region Field 1 -- Result
      if (instance.Result != null && instance.Result != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
      }
      #endregion
      
      #region Field 2 -- ResultMsg
      if (instance.ResultMsg != null && instance.ResultMsg != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.ResultMsg, dest);
      }
      #endregion
      {
        // A null list writes nothing. Otherwise every element gets its own header, token and
        // nested Write, in list order, which the reader preserves when it adds entries.
        scg::List<global::game.service.data.StrucRoleAthleticRankingInfo> vals = instance.Enemys;
        if (vals != null)
        foreach(var val in vals) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); 
        }
      }
      // Extension data is appended after the list.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single-field request for the automatic fight settings. It handles CharacterId as
    /// field 1 and keeps all other fields as extension data.
    /// </summary>
    private static global::game.service.data.MsgGetAutoFightIngoData Read(global::game.service.data.MsgGetAutoFightIngoData value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAutoFightIngoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.CharacterId = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAutoFightIngoData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes CharacterId as field 1 only when it is non-zero, then appends extension data. A
    /// subtype throws before any output.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAutoFightIngoData instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAutoFightIngoData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAutoFightIngoData), instance.GetType());
      int num1 = instance.CharacterId;
      if (num1 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the automatic fight result. It has a Result string at field 1 and five sell settings
    /// as ints at fields 2 to 6. Unlike the other results here, it has no ResultMsg field, so a
    /// field 2 header is read as SellWhiteEquip.
    /// </summary>
    private static global::game.service.data.MsgGetAutoFightIngoResult Read(global::game.service.data.MsgGetAutoFightIngoResult value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string text = source.ReadString();
                            if (text != null) value.Result = text;
                            break;
                        }
                        case 2: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // Field 2 carries SellWhiteEquip, and fields 3 to 6 follow for the
                            // other equipment settings. The reader stores each int as received,
                            // with no range check.
                            value.SellWhiteEquip = (int)source.ReadInt32();
                            break;
                        }
                        case 3: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.SellGreenEquip = (int)source.ReadInt32();
                            break;
                        }
                        case 4: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.SellBluEquip = (int)source.ReadInt32();
                            break;
                        }
                        case 5: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.SellPurpleEquip = (int)source.ReadInt32();
                            break;
                        }
                        case 6: {
                            if (value == null) { value = new global::game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.SellNotJobEquip = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetAutoFightIngoResult(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes the automatic fight result: Result when it is neither null nor empty, then each sell
    /// setting when non-zero, then extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetAutoFightIngoResult instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetAutoFightIngoResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetAutoFightIngoResult), instance.GetType());
      #region Field 1 -- Result
      if (instance.Result != null && instance.Result != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.Result, dest);
      }
      #endregion
      
      // The locals are numbered num3 to num7 while the fields are 2 to 6. The constant passed to
      // WriteFieldHeader, not the variable name, decides the field number, and it matches the
      // reader's cases.
      int num3 = instance.SellWhiteEquip;
      if (num3 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num3, dest);
      }
      int num4 = instance.SellGreenEquip;
      if (num4 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num4, dest);
      }
      int num5 = instance.SellBluEquip;
      if (num5 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num5, dest);
      }
      int num6 = instance.SellPurpleEquip;
      if (num6 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num6, dest);
      }
      int num7 = instance.SellNotJobEquip;
      if (num7 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single-field request whose field 1 is CharacterId, with the same lazy creation and
    /// extension handling as the other requests.
    /// </summary>
    private static global::game.service.data.MsgGetBeastFamData Read(global::game.service.data.MsgGetBeastFamData value, global::ProtoBuf.ProtoReader source) {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      switch(field) {
        default: {
          if (value == null) { value = new game.service.data.MsgGetBeastFamData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.AppendExtensionData(value);
          break;
        }
                        case 1: {
                            if (value == null) { value = new global::game.service.data.MsgGetBeastFamData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.CharacterId = (int)source.ReadInt32();
                            break;
                        }
      }
      if (value == null) { value = new game.service.data.MsgGetBeastFamData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
    /// <summary>
    /// Writes CharacterId as field 1 when it is non-zero, then appends extension data. This mirrors
    /// the reader above, so a round trip preserves both known and unknown fields.
    /// </summary>
    private static void Write(global::game.service.data.MsgGetBeastFamData instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(game.service.data.MsgGetBeastFamData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgGetBeastFamData), instance.GetType());
      int num1 = instance.CharacterId;
      if (num1 != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)num1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    
  }
  
}

#pragma warning restore 1591, 0612
