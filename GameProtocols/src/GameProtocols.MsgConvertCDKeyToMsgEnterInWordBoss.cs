/*
 * Converts a set of game request and reply messages to and from the protobuf wire format, with one
 * static Write and one static Read per message type inside the shared TypeModel. Each Write first
 * rejects subclasses, then emits each field whose value is not the type's default: integers as
 * varints, strings as length-delimited values, and lists as one tagged entry per item. It ends by
 * appending any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the reader reports none left. It creates the target object lazily on the first field and
 * dispatches on the field number, so fields may arrive in any order. Unknown numbers go to the
 * object's extension data, and an empty input still yields a fresh object.
 */
namespace game.service.data {
  using System;
  using System.Collections.Generic;
  using ProtoBuf;
  
  
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a MsgConvertCDKeyData from the reader, merging into instance when one is passed and
    /// creating one otherwise. Field 1 is read as CharacterId (int32 varint) and field 2 as CDKey
    /// (string). Any field missing from the input keeps whatever value the object already had: the
    /// constructor default for a new object, or the caller's value when merging. When a field
    /// number appears twice, the later value wins, because each occurrence simply overwrites the
    /// property.
    /// </summary>
    private static global::game.service.data.MsgConvertCDKeyData Read(global::game.service.data.MsgConvertCDKeyData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
    // enclosing sub-item, which ends the loop. Each case ends with continue, so control returns
    // here after every field and fields can be processed in any order the writer chose.
    while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // The object is created only when the first field arrives. NoteObject registers it
            // with the reader before any property is set, so the reader knows about it from the
            // start. This same guard is repeated in every case because any field number may come
            // first.
            if (instance == default(global::game.service.data.MsgConvertCDKeyData)) {
              global::game.service.data.MsgConvertCDKeyData tmp = new global::game.service.data.MsgConvertCDKeyData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // The value is assigned even when it is zero. A writer that skips zero never sends it,
            // but a zero sent by another encoder still overwrites an earlier value.
            int CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgConvertCDKeyData)) {
              global::game.service.data.MsgConvertCDKeyData tmp = new global::game.service.data.MsgConvertCDKeyData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // CDKey is only assigned when ReadString produced a non-null value, so the property is
            // never set to null from this path. An empty string that is explicitly sent is
            // assigned as is.
            string CDKey = source.ReadString();
            if (CDKey != default(string)) {
              instance.CDKey = CDKey;
            }
            continue;
          // Field numbers this type does not know are not dropped. AppendExtensionData stores the
          // raw field on the instance, and the matching Write method re-emits it through
          // ProtoWriter.AppendExtensionData, so unknown data survives a read-then-write round
          // trip.
          default:
            if (instance == default(global::game.service.data.MsgConvertCDKeyData)) {
              global::game.service.data.MsgConvertCDKeyData tmp = new global::game.service.data.MsgConvertCDKeyData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      // This is reached when the loop saw no fields at all, for example a zero-length payload,
      // which is exactly what Write produces when every field holds its default. The caller then
      // still receives a non-null, registered object instead of null.
      if (instance == default(global::game.service.data.MsgConvertCDKeyData)) {
        global::game.service.data.MsgConvertCDKeyData tmp = new global::game.service.data.MsgConvertCDKeyData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgConvertCDKeyResult as field 1, Result, and field 2, ResultMsg, both
    /// length-delimited strings, followed by any stored extension data. A reply whose two strings
    /// are both null or empty encodes to nothing except its extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgConvertCDKeyResult instance, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A derived object would have fields this method cannot
      // see, so ThrowUnexpectedSubtype raises an exception instead of writing a partial message.
      if (instance.GetType() != typeof(global::game.service.data.MsgConvertCDKeyResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgConvertCDKeyResult), instance.GetType());
      }
      string Result = instance.Result;
      // Null and empty strings are both skipped, and the empty branches are deliberate no-ops.
      // After a round trip, therefore, an empty Result comes back as whatever default the type's
      // constructor gives, not necessarily "".
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          // Field 1 with wire type String gives the single tag byte 0x0A. For example, Result "ok"
          // is written as 0A 02 6F 6B: the tag, the length 2, and then the UTF-8 bytes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      // Unknown fields captured by an earlier Read are written after the known fields. Their
      // position in the stream is irrelevant to readers that dispatch on field numbers, such as
      // the Read methods here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgConvertCDKeyResult. Field 1 fills Result and field 2 fills ResultMsg, and each
    /// is applied only when ReadString returned a non-null value. Any other field number is kept as
    /// extension data. The same skeleton is used by every Read method below; only the field numbers
    /// and types change.
    /// </summary>
    private static global::game.service.data.MsgConvertCDKeyResult Read(global::game.service.data.MsgConvertCDKeyResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        string tmpResult_3;
      string tmpResultMsg_3;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgConvertCDKeyResult)) {
              global::game.service.data.MsgConvertCDKeyResult tmp = new global::game.service.data.MsgConvertCDKeyResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // When a string field repeats, the last occurrence overwrites the earlier ones.
            tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgConvertCDKeyResult)) {
              global::game.service.data.MsgConvertCDKeyResult tmp = new global::game.service.data.MsgConvertCDKeyResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgConvertCDKeyResult)) {
              global::game.service.data.MsgConvertCDKeyResult tmp = new global::game.service.data.MsgConvertCDKeyResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      // Guarantees a non-null result even when the message carried neither string, which is the
      // case for a reply whose Write skipped both fields.
      if (instance == default(global::game.service.data.MsgConvertCDKeyResult)) {
        global::game.service.data.MsgConvertCDKeyResult tmp = new global::game.service.data.MsgConvertCDKeyResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgCreateGuildData as field 1, CharacterId (varint), and field 2, GuildName
    /// (string). The order of fields inside the message is fixed here, but the Read side does not
    /// depend on it.
    /// </summary>
    private static void Write(global::game.service.data.MsgCreateGuildData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgCreateGuildData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgCreateGuildData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      // A CharacterId of 0 is not written, so a request with id 0 and no name encodes to zero
      // bytes. On decoding, the new object keeps its default id. For a non-zero id such as 300,
      // the output is 08 AC 02: tag 0x08 for field 1 as a varint, then 300 as a two-byte varint.
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Negative ids are still written, because WriteInt32 on a Variant field sign-extends to 64
        // bits. A value like -1 therefore takes ten bytes on the wire.
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      string GuildName = instance.GuildName;
      if (GuildName == default(string)) {
      }
      else {
        // An empty GuildName is treated like null and left out, so the receiver cannot tell an
        // empty name from one that was never set.
        if (GuildName == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(GuildName, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgCreateGuildData, with field 1 as CharacterId and field 2 as GuildName. A null
    /// GuildName from the reader never overwrites an existing value. Unknown fields are kept for
    /// re-emission by the matching Write.
    /// </summary>
    private static global::game.service.data.MsgCreateGuildData Read(global::game.service.data.MsgCreateGuildData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgCreateGuildData)) {
              global::game.service.data.MsgCreateGuildData tmp = new global::game.service.data.MsgCreateGuildData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // ReadInt32 accepts the varint written by the Write method, including the ten-byte
            // form of a negative id.
            int CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgCreateGuildData)) {
              global::game.service.data.MsgCreateGuildData tmp = new global::game.service.data.MsgCreateGuildData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            string GuildName = source.ReadString();
            if (GuildName != default(string)) {
              instance.GuildName = GuildName;
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgCreateGuildData)) {
              global::game.service.data.MsgCreateGuildData tmp = new global::game.service.data.MsgCreateGuildData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgCreateGuildData)) {
        global::game.service.data.MsgCreateGuildData tmp = new global::game.service.data.MsgCreateGuildData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgCreateGuildResult in the same way as the other two-string replies: field 1
    /// Result, then field 2 ResultMsg, each skipped when null or empty, then extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgCreateGuildResult instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgCreateGuildResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgCreateGuildResult), instance.GetType());
      }
      string Result = instance.Result;
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgCreateGuildResult. Field 1 is Result and field 2 is ResultMsg, each taken only
    /// when non-null. Other fields are preserved as extension data, and an object is returned even
    /// for empty input.
    /// </summary>
    private static global::game.service.data.MsgCreateGuildResult Read(global::game.service.data.MsgCreateGuildResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        string tmpResult_3;
      string tmpResultMsg_3;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgCreateGuildResult)) {
              global::game.service.data.MsgCreateGuildResult tmp = new global::game.service.data.MsgCreateGuildResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgCreateGuildResult)) {
              global::game.service.data.MsgCreateGuildResult tmp = new global::game.service.data.MsgCreateGuildResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgCreateGuildResult)) {
              global::game.service.data.MsgCreateGuildResult tmp = new global::game.service.data.MsgCreateGuildResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgCreateGuildResult)) {
        global::game.service.data.MsgCreateGuildResult tmp = new global::game.service.data.MsgCreateGuildResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgDeleteMailData as field 1, CharacterId, followed by every entry of MailId under
    /// field 2. The list is written unpacked, with its own tag before each item, and the list's
    /// iteration order is the order on the wire.
    /// </summary>
    private static void Write(global::game.service.data.MsgDeleteMailData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgDeleteMailData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgDeleteMailData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      global::System.Collections.Generic.List<int> tmpMailId = instance.MailId;
      // A null list writes nothing, and an empty list also writes nothing because the loop body
      // never runs. On the wire the two cannot be told apart.
      if (tmpMailId == default(global::System.Collections.Generic.List<int>)) {
      }
      else {
        global::System.Collections.Generic.List<int> localList_8 = tmpMailId;
        foreach (int item in localList_8) {
          // Each id gets its own header, so [5, 7] becomes 10 05 10 07, where 0x10 is field 2 as a
          // varint. Zero entries are written too, because the default-value skip applies only to
          // whole fields, not to list items.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgDeleteMailData, with field 1 as CharacterId and field 2 as the mail id list.
    /// Field 2 is accepted in both the packed and the unpacked encodings of a repeated int32, so
    /// input from encoders that pack repeated numbers is also read. Unknown fields go to extension
    /// data.
    /// </summary>
    private static global::game.service.data.MsgDeleteMailData Read(global::game.service.data.MsgDeleteMailData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        int CharacterId;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgDeleteMailData)) {
              global::game.service.data.MsgDeleteMailData tmp = new global::game.service.data.MsgDeleteMailData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgDeleteMailData)) {
              global::game.service.data.MsgDeleteMailData tmp = new global::game.service.data.MsgDeleteMailData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // The working list starts as the instance's current MailId. When that is null, a new
            // empty list is used instead, so the Add calls below always have a list to work on.
            global::System.Collections.Generic.List<int> tmpMailId = instance.MailId;
            if ((tmpMailId == default(global::System.Collections.Generic.List<int>))) {
              tmpMailId = new global::System.Collections.Generic.List<int>();
            }
            // Wire type String on a repeated integer field means the packed form: one length
            // prefix followed by plain varints. For example, [5, 7] packed arrives as 12 02 05 07.
            if (source.WireType == global::ProtoBuf.WireType.String) {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue stays true while bytes remain inside the length-delimited block. Each
              // pass reads one varint with no per-item header.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                tmpMailId.Add(source.ReadInt32());
              }
              // EndSubItem closes the block opened by StartSubItem, using its token. Reading must
              // consume the block exactly for the outer loop to resume at the next field header.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else {
              // In the unpacked form, the header of the first item has already been consumed by
              // the outer loop, so the do-while reads that value before looking for more.
              // TryReadFieldHeader consumes the next header only when it carries the same field
              // number. Otherwise it leaves the header for the outer loop.
              int num3 = source.FieldNumber;
              do {
                tmpMailId.Add(source.ReadInt32());
              } while ((source.TryReadFieldHeader(num3)));
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgDeleteMailData)) {
              global::game.service.data.MsgDeleteMailData tmp = new global::game.service.data.MsgDeleteMailData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgDeleteMailData)) {
        global::game.service.data.MsgDeleteMailData tmp = new global::game.service.data.MsgDeleteMailData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgDeleteMailResult. Result and ResultMsg are written as fields 1 and 2, skipped
    /// when null or empty, and MailId follows as unpacked field 3 with one tag per item. Extension
    /// data comes last.
    /// </summary>
    private static void Write(global::game.service.data.MsgDeleteMailResult instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgDeleteMailResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgDeleteMailResult), instance.GetType());
      }
      string Result = instance.Result;
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      global::System.Collections.Generic.List<int> tmpMailId = instance.MailId;
      if (tmpMailId == default(global::System.Collections.Generic.List<int>)) {
      }
      else {
        global::System.Collections.Generic.List<int> localList_20 = tmpMailId;
        foreach (int item in localList_20) {
          // Field 3 as a varint gives tag byte 0x18, so the ids [5, 7] encode as 18 05 18 07.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgDeleteMailResult. Fields 1 and 2 are the result strings, and field 3 is the id
    /// list, read in either packed or unpacked form. Other field numbers are kept as extension
    /// data.
    /// </summary>
    private static global::game.service.data.MsgDeleteMailResult Read(global::game.service.data.MsgDeleteMailResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        string tmpResult_3;
      string tmpResultMsg_3;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgDeleteMailResult)) {
              global::game.service.data.MsgDeleteMailResult tmp = new global::game.service.data.MsgDeleteMailResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgDeleteMailResult)) {
              global::game.service.data.MsgDeleteMailResult tmp = new global::game.service.data.MsgDeleteMailResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          case 3:
            if (instance == default(global::game.service.data.MsgDeleteMailResult)) {
              global::game.service.data.MsgDeleteMailResult tmp = new global::game.service.data.MsgDeleteMailResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            global::System.Collections.Generic.List<int> tmpMailId = instance.MailId;
            if ((tmpMailId == default(global::System.Collections.Generic.List<int>))) {
              tmpMailId = new global::System.Collections.Generic.List<int>();
            }
            // Packed input for field 3 arrives with tag 0x1A (field 3, wire type String), followed
            // by the byte length of the varints.
            if (source.WireType == global::ProtoBuf.WireType.String) {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                tmpMailId.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else {
              // Consecutive field-3 headers are read in one go here. A field 3 that appears again
              // later, after other fields, re-enters this case and is read into a list that starts
              // from the instance's current MailId again.
              int num3 = source.FieldNumber;
              do {
                tmpMailId.Add(source.ReadInt32());
              } while ((source.TryReadFieldHeader(num3)));
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgDeleteMailResult)) {
              global::game.service.data.MsgDeleteMailResult tmp = new global::game.service.data.MsgDeleteMailResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgDeleteMailResult)) {
        global::game.service.data.MsgDeleteMailResult tmp = new global::game.service.data.MsgDeleteMailResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEmployMinerData, whose only known field is field 1, CharacterId, written only
    /// when non-zero. An id of 0 with no extension data produces an empty message.
    /// </summary>
    private static void Write(global::game.service.data.MsgEmployMinerData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEmployMinerData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEmployMinerData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEmployMinerData: field 1 sets CharacterId, and every other field is kept as
    /// extension data. Empty input yields a new object carrying its default id.
    /// </summary>
    private static global::game.service.data.MsgEmployMinerData Read(global::game.service.data.MsgEmployMinerData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEmployMinerData)) {
              global::game.service.data.MsgEmployMinerData tmp = new global::game.service.data.MsgEmployMinerData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            int CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEmployMinerData)) {
              global::game.service.data.MsgEmployMinerData tmp = new global::game.service.data.MsgEmployMinerData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEmployMinerData)) {
        global::game.service.data.MsgEmployMinerData tmp = new global::game.service.data.MsgEmployMinerData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEmployMinerResult: Result and ResultMsg as fields 1 and 2, then the counts
    /// Miners and MaxMiners as varint fields 3 and 4, then extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgEmployMinerResult instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEmployMinerResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEmployMinerResult), instance.GetType());
      }
      string Result = instance.Result;
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      int Miners = instance.Miners;
      // A Miners count of 0 is omitted, so the reader leaves its own default in place. For
      // example, Miners 3 and MaxMiners 10 add 18 03 20 0A to the output, and Miners 0 with
      // MaxMiners 10 adds only 20 0A.
      if ((Miners == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(Miners, dest);
      }
      int MaxMiners = instance.MaxMiners;
      // Field 4 as a varint uses tag byte 0x20. It is skipped on zero for the same reason as
      // Miners.
      if ((MaxMiners == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(MaxMiners, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEmployMinerResult. The strings in fields 1 and 2 are taken only when non-null,
    /// and the counts in fields 3 and 4 are assigned unconditionally. Unknown fields are preserved.
    /// </summary>
    private static global::game.service.data.MsgEmployMinerResult Read(global::game.service.data.MsgEmployMinerResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
              global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            string tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
              global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            string tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          case 3:
            if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
              global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // Miners is stored exactly as read. No check is made here against MaxMiners or against
            // negative values.
            int Miners = source.ReadInt32();
            instance.Miners = Miners;
            continue;
          case 4:
            if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
              global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // MaxMiners is assigned from field 4, independently of field 3. Either count may be
            // missing from the input, and a missing one keeps the object's current value.
            int MaxMiners = source.ReadInt32();
            instance.MaxMiners = MaxMiners;
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
              global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEmployMinerResult)) {
        global::game.service.data.MsgEmployMinerResult tmp = new global::game.service.data.MsgEmployMinerResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEnergyLotteryData as two varints: field 1, CharacterId, and field 2,
    /// LotteryType. Each is omitted when it is 0.
    /// </summary>
    private static void Write(global::game.service.data.MsgEnergyLotteryData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEnergyLotteryData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnergyLotteryData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      // A LotteryType of 0 is not sent, so the receiver sees the type's default rather than an
      // explicit 0. For example, id 5 with type 2 encodes as 08 05 10 02.
      int LotteryType = instance.LotteryType;
      if ((LotteryType == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(LotteryType, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEnergyLotteryData. Field 1 sets CharacterId and field 2 sets LotteryType, both
    /// assigned as read. Other fields are kept as extension data.
    /// </summary>
    private static global::game.service.data.MsgEnergyLotteryData Read(global::game.service.data.MsgEnergyLotteryData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        int LotteryType;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEnergyLotteryData)) {
              global::game.service.data.MsgEnergyLotteryData tmp = new global::game.service.data.MsgEnergyLotteryData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            int CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgEnergyLotteryData)) {
              global::game.service.data.MsgEnergyLotteryData tmp = new global::game.service.data.MsgEnergyLotteryData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            LotteryType = source.ReadInt32();
            instance.LotteryType = LotteryType;
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEnergyLotteryData)) {
              global::game.service.data.MsgEnergyLotteryData tmp = new global::game.service.data.MsgEnergyLotteryData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEnergyLotteryData)) {
        global::game.service.data.MsgEnergyLotteryData tmp = new global::game.service.data.MsgEnergyLotteryData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEnergyLotteryResult. The two result strings come first, as fields 1 and 2. The
    /// loot entries follow as field 3, each one a nested message, and extension data comes last.
    /// </summary>
    private static void Write(global::game.service.data.MsgEnergyLotteryResult instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEnergyLotteryResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnergyLotteryResult), instance.GetType());
      }
      string Result = instance.Result;
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      global::System.Collections.Generic.List<StructLootInfo> tmpLootInfo = instance.LootInfo;
      // A null LootInfo list writes nothing for field 3, and so does an empty list. Each entry in
      // a non-empty list gets its own header.
      if (tmpLootInfo == default(global::System.Collections.Generic.List<StructLootInfo>)) {
      }
      else {
        global::System.Collections.Generic.List<StructLootInfo> localList_29 = tmpLootInfo;
        foreach (StructLootInfo item in localList_29) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          // Each entry is written as a length-delimited nested message. StartSubItem opens the
          // sub-item for the item, the Write overload for StructLootInfo encodes its fields, and
          // EndSubItem with the token closes it and settles its length. The three calls must stay
          // paired in this order for every item.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEnergyLotteryResult. Fields 1 and 2 are the result strings, and field 3 holds
    /// the loot entries, each a nested StructLootInfo message. Unknown fields go to extension data.
    /// </summary>
    private static global::game.service.data.MsgEnergyLotteryResult Read(global::game.service.data.MsgEnergyLotteryResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        string tmpResult_3;
      string tmpResultMsg_3;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEnergyLotteryResult)) {
              global::game.service.data.MsgEnergyLotteryResult tmp = new global::game.service.data.MsgEnergyLotteryResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgEnergyLotteryResult)) {
              global::game.service.data.MsgEnergyLotteryResult tmp = new global::game.service.data.MsgEnergyLotteryResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          case 3:
            if (instance == default(global::game.service.data.MsgEnergyLotteryResult)) {
              global::game.service.data.MsgEnergyLotteryResult tmp = new global::game.service.data.MsgEnergyLotteryResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            // The working list starts as the instance's current LootInfo. When that is null, a new
            // list is used, so Add always has a target.
            global::System.Collections.Generic.List<StructLootInfo> tmpLootInfo = instance.LootInfo;
            if ((tmpLootInfo == default(global::System.Collections.Generic.List<StructLootInfo>))) {
              tmpLootInfo = new global::System.Collections.Generic.List<StructLootInfo>();
            }
            // Nested messages cannot be packed, so unlike the integer lists there is no wire-type
            // check here. Every entry is expected as its own length-delimited field 3, and the
            // do-while collects consecutive ones.
            int num2 = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<StructLootInfo> localList_35 = tmpLootInfo;
              // Each entry is decoded inside its own sub-item. StartSubItem limits the reader to
              // that entry's bytes, and the StructLootInfo overload of Read is called with a
              // default starting value so that it builds the item. EndSubItem then returns the
              // reader to the outer message.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              StructLootInfo localItem_37 = Read(default(StructLootInfo), source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              localList_35.Add(localItem_37);
            } while ((source.TryReadFieldHeader(num2)));
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEnergyLotteryResult)) {
              global::game.service.data.MsgEnergyLotteryResult tmp = new global::game.service.data.MsgEnergyLotteryResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEnergyLotteryResult)) {
        global::game.service.data.MsgEnergyLotteryResult tmp = new global::game.service.data.MsgEnergyLotteryResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEnterInWordBossData, carrying only field 1, CharacterId, which is skipped when
    /// 0, plus any extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgEnterInWordBossData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEnterInWordBossData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnterInWordBossData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEnterInWordBossData. Field 1 sets CharacterId, and all other fields are kept as
    /// extension data. An object is returned even for empty input.
    /// </summary>
    private static global::game.service.data.MsgEnterInWordBossData Read(global::game.service.data.MsgEnterInWordBossData instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEnterInWordBossData)) {
              global::game.service.data.MsgEnterInWordBossData tmp = new global::game.service.data.MsgEnterInWordBossData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            int CharacterId = source.ReadInt32();
            instance.CharacterId = CharacterId;
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEnterInWordBossData)) {
              global::game.service.data.MsgEnterInWordBossData tmp = new global::game.service.data.MsgEnterInWordBossData();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEnterInWordBossData)) {
        global::game.service.data.MsgEnterInWordBossData tmp = new global::game.service.data.MsgEnterInWordBossData();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEnterInWordBossResult with the usual reply layout: Result as field 1 and
    /// ResultMsg as field 2, both skipped when null or empty, then extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgEnterInWordBossResult instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEnterInWordBossResult)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnterInWordBossResult), instance.GetType());
      }
      string Result = instance.Result;
      if (Result == default(string)) {
      }
      else {
        if (Result == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(Result, dest);
        }
      }
      string ResultMsg = instance.ResultMsg;
      if (ResultMsg == default(string)) {
      }
      else {
        if (ResultMsg == "") {
        }
        else {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(ResultMsg, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a MsgEnterInWordBossResult. Fields 1 and 2 fill Result and ResultMsg when non-null,
    /// and everything else is kept as extension data.
    /// </summary>
    private static global::game.service.data.MsgEnterInWordBossResult Read(global::game.service.data.MsgEnterInWordBossResult instance, global::ProtoBuf.ProtoReader source) {
      int num;
    while((num = source.ReadFieldHeader()) > 0) {
        string tmpResult_3;
      string tmpResultMsg_3;
        switch (num) {
          case 1:
            if (instance == default(global::game.service.data.MsgEnterInWordBossResult)) {
              global::game.service.data.MsgEnterInWordBossResult tmp = new global::game.service.data.MsgEnterInWordBossResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResult_3 = source.ReadString();
            if (tmpResult_3 != default(string)) {
              instance.Result = tmpResult_3;
            }
            continue;
          case 2:
            if (instance == default(global::game.service.data.MsgEnterInWordBossResult)) {
              global::game.service.data.MsgEnterInWordBossResult tmp = new global::game.service.data.MsgEnterInWordBossResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            tmpResultMsg_3 = source.ReadString();
            if (tmpResultMsg_3 != default(string)) {
              instance.ResultMsg = tmpResultMsg_3;
            }
            continue;
          default:
            if (instance == default(global::game.service.data.MsgEnterInWordBossResult)) {
              global::game.service.data.MsgEnterInWordBossResult tmp = new global::game.service.data.MsgEnterInWordBossResult();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              instance = tmp;
            }
            source.AppendExtensionData(instance);
            continue;
        }
    }
      if (instance == default(global::game.service.data.MsgEnterInWordBossResult)) {
        global::game.service.data.MsgEnterInWordBossResult tmp = new global::game.service.data.MsgEnterInWordBossResult();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
        instance = tmp;
      }
      return instance;
    }
    
    /// <summary>
    /// Encodes a MsgEnterOutWordBossData with the same single-field layout as the enter request:
    /// field 1, CharacterId, written only when non-zero, then extension data.
    /// </summary>
    private static void Write(global::game.service.data.MsgEnterOutWordBossData instance, global::ProtoBuf.ProtoWriter dest) {
      if (instance.GetType() != typeof(global::game.service.data.MsgEnterOutWordBossData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgEnterOutWordBossData), instance.GetType());
      }
      int CharacterId = instance.CharacterId;
      if ((CharacterId == default(int))) {
      }
      else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(CharacterId, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
