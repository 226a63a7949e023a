/*
 * Converts game request and result messages to and from the protobuf wire format using the
 * streaming reader and writer of the TypeModel this partial class extends. Each Write method emits
 * only the fields that differ from their default, then copies any stored unknown fields. Each Read
 * method loops over field headers until the current message or sub-item ends. It creates the
 * target object on first need and registers it with the reader, and it hands nested messages to
 * the matching Read or Write overload inside a sub-item token. Write and Read must use the same
 * field numbers and wire types for a message to survive a round trip.
 */
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    #region Data Interchange
    /// <summary>
    /// Reads fields in whatever order they arrive on the wire. The instance argument may be null,
    /// in which case an object is created only once a field, or the end of input, calls for it. A
    /// non-null argument is filled in place, so fields missing from the input keep their prior
    /// values.
    /// </summary>
    private static MsgGetGuildMemberResult Read(MsgGetGuildMemberResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
      // ends the loop; any positive value is a field number.
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            // The string is read before the instance is created, so the bytes are consumed
            // whatever happens next. A null result leaves the current Result untouched, and a
            // repeated field 1 overwrites the earlier value.
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetGuildMemberResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetGuildMemberResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          case 3: {
            // Field 3 is repeated: each element arrives as its own length-delimited entry under
            // the same field number.
            if (instance == null) { instance = new MsgGetGuildMemberResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::System.Collections.Generic.List<global::game.service.data.StructGuildMemberInfo> list = instance.Member ?? new global::System.Collections.Generic.List<global::game.service.data.StructGuildMemberInfo>();
            // The number of the current field is kept so the loop below can tell whether the next
            // header is another element of the same repeated field.
            int field = reader.FieldNumber;
            // The loop handles runs of consecutive elements. TryReadFieldHeader consumes the next
            // header only when it matches field; otherwise it leaves that header for the outer
            // while loop. Three back-to-back field-3 entries are therefore read in one pass of
            // this loop.
            do {
              // StartSubItem reads the length prefix and limits the reader to that many bytes, so
              // the nested Read stops at the element's end instead of consuming the parent's later
              // fields. EndSubItem must then be called with the same token.
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the nested Read build a fresh StructGuildMemberInfo for every
              // element rather than merging into an existing one.
              global::game.service.data.StructGuildMemberInfo __item = Read((global::game.service.data.StructGuildMemberInfo)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
              list.Add(__item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
          // Unknown field numbers are not dropped: their raw bytes are stored on the instance, so
          // a later Write of the same object emits them again.
          default: {
            if (instance == null) { instance = new MsgGetGuildMemberResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      // Empty input, or input with no fields, still returns an object with default values rather
      // than null, so callers never receive null from this method.
      if (instance == null) { instance = new MsgGetGuildMemberResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes a request that carries only CharacterId as field 1.
    /// </summary>
    private static void Write(MsgGetGuildRankingData inst, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted; a derived instance throws instead of silently losing the
      // extra members of the subclass.
      if (inst.GetType() != typeof(MsgGetGuildRankingData)) { ThrowUnexpectedSubtype(typeof(MsgGetGuildRankingData), inst.GetType()); }
      global::System.Int32 __i424;
      // A zero CharacterId writes nothing, and reading back leaves the property at its default.
      // For CharacterId 42, the output is the tag byte 8 (field 1 shifted left by three, wire type
      // 0) followed by the varint byte 42. A negative value uses the full ten-byte varint.
      if ((__i424 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i424, writer); }
      // Unknown fields kept from an earlier Read are appended after the known fields, so a
      // read-modify-write cycle preserves them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// The default label comes first in the switch, but C# matches labels by value and not by
    /// position, so field 1 still reaches its own case.
    /// </summary>
    private static MsgGetGuildRankingData Read(MsgGetGuildRankingData instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          default: {
            if (instance == null) { instance = new MsgGetGuildRankingData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
          // Int32 values are read as varints. If field 1 appears more than once, the last value
          // wins.
          case 1: if (instance == null) { instance = new MsgGetGuildRankingData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.CharacterId = reader.ReadInt32(); break;
        }
      if (instance == null) { instance = new MsgGetGuildRankingData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes a result made of two status strings and a repeated list of StructGuildInfo
    /// entries under field 3.
    /// </summary>
    private static void Write(MsgGetGuildRankingResult inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetGuildRankingResult)) { ThrowUnexpectedSubtype(typeof(MsgGetGuildRankingResult), inst.GetType()); }
      global::System.String __i425;
      // Both null and empty strings are skipped, so after a round trip the two cannot be told
      // apart. A non-empty string is written as the tag byte 10 followed by its length and UTF-8
      // bytes.
      if ((__i425 = inst.Result) != default(global::System.String) && __i425 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i425, writer); }
      global::System.String __i426;
      if ((__i426 = inst.ResultMsg) != default(global::System.String) && __i426 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i426, writer); }
      global::System.Collections.Generic.List<game.service.data.StructGuildInfo> __i427;
      // A null list and an empty list both produce no field-3 entries on the wire.
      if ((__i427 = inst.GuildInfo) != null) {
        // Each element gets its own header, tag byte 26 for field 3 with wire type 2, then a
        // length prefix managed by StartSubItem and EndSubItem around the nested Write. Elements
        // keep their list order. A null element inside the list is passed to the nested Write as
        // is.
        foreach (var __inst in __i427) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__inst, writer); Write(__inst, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Mirrors the StructGuildInfo writer above: fields 1 and 2 are strings, and field 3 is read as
    /// a run of length-delimited sub-items using the same TryReadFieldHeader loop as the guild
    /// member result.
    /// </summary>
    private static MsgGetGuildRankingResult Read(MsgGetGuildRankingResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetGuildRankingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetGuildRankingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          case 3: {
            if (instance == null) { instance = new MsgGetGuildRankingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // Elements are read and appended in wire order, each one through a fresh nested Read,
            // so a field-3 element that is split into two runs is processed in two passes of the
            // outer loop.
            global::System.Collections.Generic.List<global::game.service.data.StructGuildInfo> list = instance.GuildInfo ?? new global::System.Collections.Generic.List<global::game.service.data.StructGuildInfo>();
            int field = reader.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::game.service.data.StructGuildInfo __item = Read((global::game.service.data.StructGuildInfo)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
              list.Add(__item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
          default: {
            if (instance == null) { instance = new MsgGetGuildRankingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if (instance == null) { instance = new MsgGetGuildRankingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes a request that carries only CharacterId as field 1; zero is omitted.
    /// </summary>
    private static void Write(MsgGetHelpOutData inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetHelpOutData)) { ThrowUnexpectedSubtype(typeof(MsgGetHelpOutData), inst.GetType()); }
      global::System.Int32 __i428;
      if ((__i428 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i428, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Same single-field reader as the guild ranking request. Unknown fields go to the extension
    /// store and a missing field 1 leaves CharacterId unchanged.
    /// </summary>
    private static MsgGetHelpOutData Read(MsgGetHelpOutData instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          default: {
            if (instance == null) { instance = new MsgGetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
          case 1: if (instance == null) { instance = new MsgGetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.CharacterId = reader.ReadInt32(); break;
        }
      if (instance == null) { instance = new MsgGetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes two status strings and one optional nested StructRoleHelpOut message as field 3.
    /// </summary>
    private static void Write(MsgGetHelpOutResult inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetHelpOutResult)) { ThrowUnexpectedSubtype(typeof(MsgGetHelpOutResult), inst.GetType()); }
      global::System.String __i429;
      if ((__i429 = inst.Result) != default(global::System.String) && __i429 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i429, writer); }
      global::System.String __i430;
      if ((__i430 = inst.ResultMsg) != default(global::System.String) && __i430 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i430, writer); }
      global::game.service.data.StructRoleHelpOut __i431;
      // A null RoleHelpOut writes nothing. Otherwise the nested object is written once,
      // length-prefixed through the sub-item token, with no list loop because field 3 is singular
      // here.
      if ((__i431 = inst.RoleHelpOut) != default(global::game.service.data.StructRoleHelpOut)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__i431, writer); Write(__i431, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Reads the help-out result. Field 3 is a single nested message rather than a repeated one.
    /// </summary>
    private static MsgGetHelpOutResult Read(MsgGetHelpOutResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          case 3: {
            if (instance == null) { instance = new MsgGetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The current RoleHelpOut is passed in, so the nested Read merges into it when it
            // exists. Two field-3 entries on the wire are therefore combined into one object
            // instead of the second replacing the first.
            global::game.service.data.StructRoleHelpOut __i432 = Read(instance.RoleHelpOut, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
            // Assigns the returned object only when it is not null, so a nested Read cannot clear
            // an existing value.
            if (__i432 != null) instance.RoleHelpOut = __i432;
            break;
          }
          default: {
            if (instance == null) { instance = new MsgGetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if (instance == null) { instance = new MsgGetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes two int fields: CharacterId as field 1 and MailId as field 2. Each is written
    /// only when it is non-zero.
    /// </summary>
    private static void Write(MsgGetMailData inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMailData)) { ThrowUnexpectedSubtype(typeof(MsgGetMailData), inst.GetType()); }
      global::System.Int32 __i433;
      if ((__i433 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i433, writer); }
      global::System.Int32 __i434;
      // For MailId 5, this emits the tag byte 16 (field 2 shifted left by three, wire type 0)
      // followed by the varint byte 5.
      if ((__i434 = inst.MailId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i434, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Fields 1 and 2 may arrive in any order or be repeated; each assignment overwrites, so the
    /// last occurrence of each field decides the result.
    /// </summary>
    private static MsgGetMailData Read(MsgGetMailData instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          default: {
            if (instance == null) { instance = new MsgGetMailData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
          case 1: if (instance == null) { instance = new MsgGetMailData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.CharacterId = reader.ReadInt32(); break;
          case 2: if (instance == null) { instance = new MsgGetMailData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.MailId = reader.ReadInt32(); break;
        }
      if (instance == null) { instance = new MsgGetMailData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes a request that carries only CharacterId as field 1, omitted when zero.
    /// </summary>
    private static void Write(MsgGetMailInfoData inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMailInfoData)) { ThrowUnexpectedSubtype(typeof(MsgGetMailInfoData), inst.GetType()); }
      global::System.Int32 __i435;
      if ((__i435 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i435, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Single-field reader. An empty payload still yields a new instance with default values.
    /// </summary>
    private static MsgGetMailInfoData Read(MsgGetMailInfoData instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          default: {
            if (instance == null) { instance = new MsgGetMailInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
          case 1: if (instance == null) { instance = new MsgGetMailInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.CharacterId = reader.ReadInt32(); break;
        }
      if (instance == null) { instance = new MsgGetMailInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes the mail list result: two strings and a repeated StructMail field 3.
    /// </summary>
    private static void Write(MsgGetMailInfoResult inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMailInfoResult)) { ThrowUnexpectedSubtype(typeof(MsgGetMailInfoResult), inst.GetType()); }
      global::System.String __i436;
      if ((__i436 = inst.Result) != default(global::System.String) && __i436 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i436, writer); }
      global::System.String __i437;
      if ((__i437 = inst.ResultMsg) != default(global::System.String) && __i437 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i437, writer); }
      global::System.Collections.Generic.List<game.service.data.StructMail> __i438;
      if ((__i438 = inst.Mails) != null) {
        // Each mail becomes its own length-delimited field-3 entry, written in list order.
        foreach (var __inst in __i438) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__inst, writer); Write(__inst, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Reads the mail list result with the same string and repeated-field handling as the guild
    /// results above.
    /// </summary>
    private static MsgGetMailInfoResult Read(MsgGetMailInfoResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetMailInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetMailInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          case 3: {
            if (instance == null) { instance = new MsgGetMailInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // Mails are read and appended in wire order, each one built through a fresh nested
            // Read that receives null.
            global::System.Collections.Generic.List<global::game.service.data.StructMail> list = instance.Mails ?? new global::System.Collections.Generic.List<global::game.service.data.StructMail>();
            int field = reader.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::game.service.data.StructMail __item = Read((global::game.service.data.StructMail)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
              list.Add(__item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
          default: {
            if (instance == null) { instance = new MsgGetMailInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if (instance == null) { instance = new MsgGetMailInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes the single-mail result: two strings followed by three int fields, numbered 3 to
    /// 5.
    /// </summary>
    private static void Write(MsgGetMailResult inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMailResult)) { ThrowUnexpectedSubtype(typeof(MsgGetMailResult), inst.GetType()); }
      global::System.String __i439;
      if ((__i439 = inst.Result) != default(global::System.String) && __i439 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i439, writer); }
      global::System.String __i440;
      if ((__i440 = inst.ResultMsg) != default(global::System.String) && __i440 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i440, writer); }
      global::System.Int32 __i441;
      // MailId, IsDelete and IsRead each follow the non-zero rule, so an IsRead of 0 is absent
      // from the wire and reads back as the property's default.
      if ((__i441 = inst.MailId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i441, writer); }
      global::System.Int32 __i442;
      if ((__i442 = inst.IsDelete) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i442, writer); }
      global::System.Int32 __i443;
      if ((__i443 = inst.IsRead) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i443, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Reads the single-mail result. Fields 3 to 5 are plain varint assignments, and fields 1 and 2
    /// are assigned only when the string read is not null.
    /// </summary>
    private static MsgGetMailResult Read(MsgGetMailResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          // A later duplicate of field 3, 4 or 5 overwrites the earlier value.
          case 3: if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.MailId = reader.ReadInt32(); break;
          case 4: if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.IsDelete = reader.ReadInt32(); break;
          case 5: if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.IsRead = reader.ReadInt32(); break;
          default: {
            if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if (instance == null) { instance = new MsgGetMailResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes a request that carries only CharacterId as field 1, omitted when zero.
    /// </summary>
    private static void Write(MsgGetMineInfoData inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMineInfoData)) { ThrowUnexpectedSubtype(typeof(MsgGetMineInfoData), inst.GetType()); }
      global::System.Int32 __i444;
      if ((__i444 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i444, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Single-field reader with the default label listed first; the order of the labels does not
    /// change which case a field reaches.
    /// </summary>
    private static MsgGetMineInfoData Read(MsgGetMineInfoData instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          default: {
            if (instance == null) { instance = new MsgGetMineInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
          case 1: if (instance == null) { instance = new MsgGetMineInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } instance.CharacterId = reader.ReadInt32(); break;
        }
      if (instance == null) { instance = new MsgGetMineInfoData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes two status strings and an optional nested StructChaMiningInfo as field 3.
    /// </summary>
    private static void Write(MsgGetMineInfoResult inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMineInfoResult)) { ThrowUnexpectedSubtype(typeof(MsgGetMineInfoResult), inst.GetType()); }
      global::System.String __i445;
      if ((__i445 = inst.Result) != default(global::System.String) && __i445 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i445, writer); }
      global::System.String __i446;
      if ((__i446 = inst.ResultMsg) != default(global::System.String) && __i446 != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(__i446, writer); }
      global::game.service.data.StructChaMiningInfo __i447;
      // When MineInfo is null, field 3 is left out. Otherwise the nested Write runs inside a
      // sub-item token that supplies the length prefix.
      if ((__i447 = inst.MineInfo) != default(global::game.service.data.StructChaMiningInfo)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__i447, writer); Write(__i447, writer); global::ProtoBuf.ProtoWriter.EndSubItem(__token, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    /// <summary>
    /// Reads the mine info result with the same merge behaviour as the help-out result: the nested
    /// message updates the existing MineInfo object instead of replacing it.
    /// </summary>
    private static MsgGetMineInfoResult Read(MsgGetMineInfoResult instance, global::ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            global::System.String _result = reader.ReadString(); if (instance == null) { instance = new MsgGetMineInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_result != null) instance.Result = _result;
            break;
          }
          case 2: {
            global::System.String _resultMsg = reader.ReadString(); if (instance == null) { instance = new MsgGetMineInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } if (_resultMsg != null) instance.ResultMsg = _resultMsg;
            break;
          }
          case 3: {
            if (instance == null) { instance = new MsgGetMineInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Because instance.MineInfo is passed in, a non-null existing value is filled in place
            // and keeps any nested fields absent from this input.
            global::game.service.data.StructChaMiningInfo __i448 = Read(instance.MineInfo, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__token, reader);
            // A null return leaves MineInfo as it was.
            if (__i448 != null) instance.MineInfo = __i448;
            break;
          }
          default: {
            if (instance == null) { instance = new MsgGetMineInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if (instance == null) { instance = new MsgGetMineInfoResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }
    /// <summary>
    /// Serializes two int fields, CharacterId as field 1 and GetCardType as field 2, each written
    /// only when non-zero.
    /// </summary>
    private static void Write(MsgGetMonthLifeCardData inst, global::ProtoBuf.ProtoWriter writer) {
      if (inst.GetType() != typeof(MsgGetMonthLifeCardData)) { ThrowUnexpectedSubtype(typeof(MsgGetMonthLifeCardData), inst.GetType()); }
      global::System.Int32 __i449;
      if ((__i449 = inst.CharacterId) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i449, writer); }
      global::System.Int32 __i450;
      // A GetCardType of 0 is not written, so a reader sees it exactly like an absent field.
      if ((__i450 = inst.GetCardType) != default(global::System.Int32)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(__i450, writer); }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(inst, writer);
    }
    #endregion
  }
}
