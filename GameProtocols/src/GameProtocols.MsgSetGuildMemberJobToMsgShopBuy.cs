/*
 * Reads and writes a family of request and reply messages as protobuf fields, pairing each Write
 * overload with a Read overload for the same type. Each Write first requires the object to be
 * exactly its declared type. It then writes every non-default field as a tag followed by a varint
 * or length-delimited value, and finishes by replaying any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the reader reports zero, creates its target
 * lazily, registers it with the reader, and keeps unrecognised fields as extension data so a later
 * Write emits them again. The one nested message goes through a StartSubItem and EndSubItem pair
 * that must bracket the inner call.
 */
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a reply whose only known field is a string at field 1, and any other field number
    /// falls to default. The object is created on the first field, or after the loop if the message
    /// had none, so passing null still returns a non-null object.
    /// </summary>
    static game.service.data.MsgSetFightSceneResult Read(game.service.data.MsgSetFightSceneResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetFightSceneResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
// Unknown fields are stored on obj rather than discarded, so AppendExtensionData in a matching
// Write can emit them again unchanged.
reader.AppendExtensionData(obj); continue;
// Every case repeats the create-and-note step because any field may arrive first; NoteObject
// registers the new instance with the reader as soon as it exists.
case 1: { if(obj == null) { obj = new game.service.data.MsgSetFightSceneResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
// A null string is ignored so the property keeps its prior value; if field 1 appears twice, the
// later value wins.
if((val) != null) obj.Result = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetFightSceneResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// The exact-type check makes a subclass instance throw, because this method writes only the
    /// three fields it knows; a null obj fails even earlier with a NullReferenceException from
    /// GetType.
    /// </summary>
    static void Write(game.service.data.MsgSetGuildMemberJobData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetGuildMemberJobData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetGuildMemberJobData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
// Zero is the default and is not written. CharacterId 5 produces tag byte 8 (field 1 shifted left
// three, wire type 0) and then 5, while CharacterId 0 produces no bytes, so the reader leaves that
// property untouched.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.JobOperate;
// Field 2 uses tag 16; under protobuf's int32 varint rule a negative JobOperate such as -1 is
// sign-extended and takes ten bytes.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.OperateChaId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
// Extension data is appended after the known fields, which replays any fields this type did not
// recognise when it was read.
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// val is declared once outside the switch because all three cases read int32 values into it.
    /// </summary>
    static game.service.data.MsgSetGuildMemberJobData Read(game.service.data.MsgSetGuildMemberJobData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
// Assigned unconditionally, so a repeated field 1 overwrites the earlier value, and a wire value
// of 0 is stored like any other.
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.JobOperate = val;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.OperateChaId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Both strings are skipped when null or empty, so an empty ResultMsg and a null one produce
    /// the same bytes and a reader cannot tell them apart.
    /// </summary>
    static void Write(game.service.data.MsgSetGuildMemberJobResult obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetGuildMemberJobResult)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetGuildMemberJobResult), ((object)obj).GetType()); }
{
string val = obj.Result;
// Field 1 with wire type String gives tag 10, then the UTF-8 byte length and the bytes; Result
// "ok" is written as 10, 2 and then two bytes.
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.ResultMsg;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// Mirrors the writer above: two string fields, with extension data for anything else.
    /// </summary>
    static game.service.data.MsgSetGuildMemberJobResult Read(game.service.data.MsgSetGuildMemberJobResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
// Because an empty string is never written, an original "" comes back after a round trip as
// whatever the constructor left in Result.
if((val) != null) obj.Result = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
// Same null guard as field 1; a duplicate field 2 replaces the earlier text.
if((val) != null) obj.ResultMsg = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetGuildMemberJobResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Writes one int followed by two strings, each skipped when it holds its default.
    /// </summary>
    static void Write(game.service.data.MsgSetGuildMessageData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetGuildMessageData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetGuildMessageData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
string val = obj.Notice;
// Notice goes under tag 18 (2 shifted left three, plus wire type 2); a null or empty Notice is
// omitted entirely.
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.Intro;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// val here is the int shared by field 1, so the string cases below read into a separate local
    /// named text to avoid clashing with it.
    /// </summary>
    static game.service.data.MsgSetGuildMessageData Read(game.service.data.MsgSetGuildMessageData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetGuildMessageData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetGuildMessageData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetGuildMessageData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string text = reader.ReadString();
// A null read leaves Notice as it was, and a repeated field 2 keeps only the last text.
if((text) != null) obj.Notice = text;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgSetGuildMessageData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string text = reader.ReadString();
if((text) != null) obj.Intro = text;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetGuildMessageData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Same two-string layout as the other result types, and it also omits both null and empty
    /// values.
    /// </summary>
    static void Write(game.service.data.MsgSetGuildMessageResult obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetGuildMessageResult)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetGuildMessageResult), ((object)obj).GetType()); }
{
string val = obj.Result;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.ResultMsg;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// Strings are assigned only when non-null; unknown field numbers are kept for re-emission.
    /// </summary>
    static game.service.data.MsgSetGuildMessageResult Read(game.service.data.MsgSetGuildMessageResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetGuildMessageResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetGuildMessageResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.Result = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetGuildMessageResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.ResultMsg = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetGuildMessageResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Two int fields, each written as a varint only when non-zero.
    /// </summary>
    static void Write(game.service.data.MsgSetHelpIdData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetHelpIdData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetHelpIdData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.HelpId;
// HelpId goes under tag 16; a HelpId of 0 is indistinguishable on the wire from one that was never
// set.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// The shared int val serves both cases, and the last occurrence of either field wins.
    /// </summary>
    static game.service.data.MsgSetHelpIdData Read(game.service.data.MsgSetHelpIdData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetHelpIdData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetHelpIdData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetHelpIdData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.HelpId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetHelpIdData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Writes Result then ResultMsg in field order; both are skipped when null or empty.
    /// </summary>
    static void Write(game.service.data.MsgSetHelpIdResult obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetHelpIdResult)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetHelpIdResult), ((object)obj).GetType()); }
{
string val = obj.Result;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.ResultMsg;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// Each string is stored only when non-null, and anything outside fields 1 and 2 becomes
    /// extension data.
    /// </summary>
    static game.service.data.MsgSetHelpIdResult Read(game.service.data.MsgSetHelpIdResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetHelpIdResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetHelpIdResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.Result = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetHelpIdResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.ResultMsg = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetHelpIdResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Three int fields written in field-number order, each only when non-zero.
    /// </summary>
    static void Write(game.service.data.MsgSetHelpOutData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetHelpOutData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetHelpOutData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.HelpOutPetId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.ReplacePetId;
// ReplacePetId goes under tag 24; as with the other ints, zero is not written.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// All three cases read into the shared int val, and the object is created on whichever field
    /// arrives first.
    /// </summary>
    static game.service.data.MsgSetHelpOutData Read(game.service.data.MsgSetHelpOutData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.HelpOutPetId = val;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.ReplacePetId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetHelpOutData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Writes two strings and then an optional nested message at field 3.
    /// </summary>
    static void Write(game.service.data.MsgSetHelpOutResult obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetHelpOutResult)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetHelpOutResult), ((object)obj).GetType()); }
{
string val = obj.Result;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.ResultMsg;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
game.service.data.StructRoleHelpOut val = obj.RoleHelpOut;
// The nested value is written under field 3 as length-delimited data. StartSubItem and EndSubItem
// surround the call to the StructRoleHelpOut Write overload so the writer can add its length
// prefix; a null RoleHelpOut writes nothing.
if(val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer); Write(val, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// Reads two strings and a nested message; the nested part is read inside its own sub-item so
    /// the outer loop resumes after it.
    /// </summary>
    static game.service.data.MsgSetHelpOutResult Read(game.service.data.MsgSetHelpOutResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.Result = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.ResultMsg = val;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgSetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
// The current RoleHelpOut is handed to the nested Read, and EndSubItem with the token from
// StartSubItem returns the reader to the outer message before the next header is read.
game.service.data.StructRoleHelpOut val = obj.RoleHelpOut; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); val = Read(val, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
// The result is stored only when non-null; a repeated field 3 is read into the instance already
// held.
if((val) != null) obj.RoleHelpOut = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetHelpOutResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Two int fields written only when non-zero, followed by any kept extension data.
    /// </summary>
    static void Write(game.service.data.MsgSetWingSkinData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetWingSkinData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetWingSkinData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.WingSkinId;
// WingSkinId goes under tag 16, so a WingSkinId of 0 does not reach the wire.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// The shared int val serves both cases; a duplicate field overwrites the earlier value.
    /// </summary>
    static game.service.data.MsgSetWingSkinData Read(game.service.data.MsgSetWingSkinData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetWingSkinData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetWingSkinData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetWingSkinData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.WingSkinId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetWingSkinData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Mixes two strings with an int at field 3, and each is omitted at its default (null, empty or
    /// zero).
    /// </summary>
    static void Write(game.service.data.MsgSetWingSkinResult obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgSetWingSkinResult)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgSetWingSkinResult), ((object)obj).GetType()); }
{
string val = obj.Result;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
string val = obj.ResultMsg;
if(val != null) { if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(val, writer); } } }
{
int val = obj.WingSkinId;
// Field 3 here is a varint with tag 24, unlike fields 1 and 2, which use length-delimited tag
// bytes 10 and 18.
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// There is no shared val here. Cases 1 and 2 declare string locals inside their own blocks, so
    /// case 3 declares its own int val in its block.
    /// </summary>
    static game.service.data.MsgSetWingSkinResult Read(game.service.data.MsgSetWingSkinResult obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgSetWingSkinResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgSetWingSkinResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.Result = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgSetWingSkinResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
string val = reader.ReadString();
if((val) != null) obj.ResultMsg = val;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgSetWingSkinResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
int val = reader.ReadInt32();
// Stored without a guard because ints have no null case; the last field 3 wins.
obj.WingSkinId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgSetWingSkinResult(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
    /// <summary>
    /// Three int fields, each written as a varint only when non-zero. CharacterId 1, ShopId 0 and
    /// ShopItemId 7 produce 8, 1, 24, 7 and no bytes for ShopId.
    /// </summary>
    static void Write(game.service.data.MsgShopBuyData obj, global::ProtoBuf.ProtoWriter writer) { if(((object)obj).GetType() != typeof(game.service.data.MsgShopBuyData)) {
ThrowUnexpectedSubtype(typeof(game.service.data.MsgShopBuyData), ((object)obj).GetType()); }
{
int val = obj.CharacterId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.ShopId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
{
int val = obj.ShopItemId;
if(val != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
    /// <summary>
    /// The shared int val is reused by all three cases, and fields may arrive in any order.
    /// </summary>
    static game.service.data.MsgShopBuyData Read(game.service.data.MsgShopBuyData obj, global::ProtoBuf.ProtoReader reader) { int i; while ((i = reader.ReadFieldHeader()) > 0) { int val;switch (i) { default:
if(obj == null) { obj = new game.service.data.MsgShopBuyData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
reader.AppendExtensionData(obj); continue;
case 1: { if(obj == null) { obj = new game.service.data.MsgShopBuyData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.CharacterId = val;
continue;
}
case 2: { if(obj == null) { obj = new game.service.data.MsgShopBuyData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
obj.ShopId = val;
continue;
}
case 3: { if(obj == null) { obj = new game.service.data.MsgShopBuyData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
val = reader.ReadInt32();
// A repeated field 3 replaces the earlier ShopItemId.
obj.ShopItemId = val;
continue;
} } } if(obj == null) { obj = new game.service.data.MsgShopBuyData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
return obj; }
  }
}
