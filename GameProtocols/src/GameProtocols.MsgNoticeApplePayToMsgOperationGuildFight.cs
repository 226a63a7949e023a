#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.service.data
{

    public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a MsgNoticeApplePayData from the reader: field 1 is a varint CharacterId, field 2
        /// a length-delimited ReceiptData, and any other field number goes to extension data. The
        /// instance argument may be null, in which case an object is created on demand; a non-null
        /// argument is updated in place, so fields missing from the stream keep their prior values.
        /// </summary>
        private static game.service.data.MsgNoticeApplePayData Read(game.service.data.MsgNoticeApplePayData instance, global::ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns the next field number and returns 0 at the end of the
            // message or of the current sub-item, which is what ends the loop. Fields may arrive
            // in any order, and if a field number repeats, the later value overwrites the earlier
            // one.
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                // Each case repeats the lazy creation because any field can be the first one in
                // the stream. NoteObject registers the new object with the reader before a value
                // is stored into it.
                case 1: if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // There is no range check, so any int32, including 0 and negative values, is
                    // stored exactly as read.
                    instance.CharacterId = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    // A null string leaves the existing ReceiptData in place instead of clearing
                    // it.
                    if(variant0 != null)
                    {
                        instance.ReceiptData = variant0;
                    }
                    break;
                // Unknown field numbers, for example a field 3 sent by a peer with a newer schema,
                // are not discarded. They are stored on the instance, so the data survives
                // deserialisation.
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // An empty payload (zero bytes) never enters the loop, yet still produces a new
            // default object, so this overload never returns null.
            if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgNoticeApplePayResult with Result as field 1, ResultMsg as field 2 and then
        /// any extension data. The instance must not be null, because calling GetType on null
        /// throws NullReferenceException before any bytes are written.
        /// </summary>
        private static void Write(game.service.data.MsgNoticeApplePayResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact types instead of using "is". A subclass could carry members
            // this method does not encode, so it goes to ThrowUnexpectedSubtype rather than being
            // written with only its base fields.
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgNoticeApplePayResult)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgNoticeApplePayResult), instance.GetType());
            }
            string variant0 = instance.Result;
            // Null and empty strings both write nothing. When the message is read back, the
            // property keeps whatever the receiving object already held, so null and "" cannot be
            // told apart after a round trip.
            if(variant0 == null) {}
                else if (variant0 == "")
                {
                }
                else
                {
                    // The header for field 1 with the length-delimited wire type is the single
                    // byte (1 << 3) | 2 = 10 (0x0A). WriteString then writes the UTF-8 byte length
                    // as a varint followed by the bytes, so "OK" encodes as 0A 02 4F 4B.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant0, dest);
                }
            string variant1 = instance.ResultMsg;
            if(variant1 == null) {}
                else if (variant1 == "")
                {
                }
                else
                {
                    // The field 2 string header is (2 << 3) | 2 = 18 (0x12). Fields are written in
                    // ascending number order, although the reader does not depend on that order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant1, dest);
                }
            // Retained unknown fields are appended after the known ones. This happens even when
            // every known field was skipped as a default, so an otherwise empty result can still
            // carry extension bytes.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 becomes Result, field 2 becomes ResultMsg, and any
        /// other field number goes to extension data. A field absent from the stream leaves the
        /// corresponding property untouched.
        /// </summary>
        private static game.service.data.MsgNoticeApplePayResult Read(game.service.data.MsgNoticeApplePayResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    // A null string is not assigned, so a pre-filled Result survives.
                    if(variant0 != null)
                    {
                        instance.Result = variant0;
                    }
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant1 = source.ReadString();
                    if(variant1 != null)
                    {
                        instance.ResultMsg = variant1;
                    }
                    break;
                // Unrecognised fields are kept on the object, so the preceding Write emits them
                // again through AppendExtensionData.
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // A zero-length result message still yields a non-null object whose properties are all
            // at their defaults.
            if(instance == null) { var tmp = new game.service.data.MsgNoticeApplePayResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes three int32 ids as varint fields 1 to 3, skipping any id that is 0. All fields
        /// are optional on the wire, so an object whose ids are all 0 produces no bytes apart from
        /// extension data.
        /// </summary>
        private static void Write(game.service.data.MsgOneKeyInheritData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOneKeyInheritData)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOneKeyInheritData), instance.GetType());
            }
            int variant0 = instance.CharacterId;
            // A value of 0 is treated as the default and omitted. If the receiver reads into a
            // target that already holds a nonzero CharacterId, that id is kept, because no field 1
            // arrives to overwrite it.
            if(variant0 == 0) {}
                else {
                    // The field 1 varint header is (1 << 3) | 0 = 8. A CharacterId of 150 encodes
                    // as 08 96 01. A negative id is still written, but protobuf sign-extends int32
                    // varints to 64 bits, so it takes ten payload bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant0, dest);
                }
            int variant1 = instance.InheritToId;
            if(variant1 == 0) {}
                else {
                    // InheritToId uses header 0x10 (field 2, varint), and InheritFromId below uses
                    // 0x18 (field 3, varint).
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant1, dest);
                }
            int variant2 = instance.InheritFromId;
            if(variant2 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant2, dest);
                }
            // Unknown fields read earlier into this object are written back here, after the three
            // known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the three ids back by field number. Any id missing from the stream keeps the value
        /// the target already held, or its default when the target was created here.
        /// </summary>
        private static game.service.data.MsgOneKeyInheritData Read(game.service.data.MsgOneKeyInheritData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // Only fields that are present are assigned, so reading the bytes 08 96 01
                    // sets CharacterId to 150 and leaves InheritToId and InheritFromId unchanged.
                    instance.CharacterId = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.InheritToId = source.ReadInt32();
                    break;
                case 3: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.InheritFromId = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // An empty stream still produces a new object, so callers do not need a null check.
            if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOneKeyInheritResult as two strings (fields 1 and 2) and two nested messages
        /// (fields 3 and 4). Each nested message is written by the Write overload that matches its
        /// property's type, inside a length-prefixed sub-item.
        /// </summary>
        private static void Write(game.service.data.MsgOneKeyInheritResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOneKeyInheritResult)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOneKeyInheritResult), instance.GetType());
            }
            // As with the other string fields, null and "" are both skipped, so only non-empty
            // text reaches the wire.
            string variant0 = instance.Result;
            if(variant0 == null) {}
                else if (variant0 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant0, dest);
                }
            string variant1 = instance.ResultMsg;
            if(variant1 == null) {}
                else if (variant1 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant1, dest);
                }
            // Only null skips field 3. A non-null item whose fields are all default is still
            // written, as header 0x1A ((3 << 3) | 2) followed by a length of 0, so the receiver
            // still sees the field.
            var variant2 = instance.InheritToItem;
            if(variant2 == null) {}
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves the length prefix and returns a token, and EndSubItem
                    // uses that token to finish the frame. The two calls must pair up around the
                    // nested Write, which overload resolution binds to the property's own type.
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(variant2, dest);
                    Write(variant2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            // InheritFromItem uses the same framing under field 4, with header (4 << 3) | 2 = 34
            // (0x22).
            var variant3 = instance.InheritFromItem;
            if(variant3 == null) {}
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(variant3, dest);
                    Write(variant3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            // Extension data follows both nested items, so unknown top-level fields come after the
            // sub-items in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads MsgOneKeyInheritResult. Strings map to fields 1 and 2, and nested messages to
        /// fields 3 and 4. A nested message is read into the object the property already holds, if
        /// there is one.
        /// </summary>
        private static game.service.data.MsgOneKeyInheritResult Read(game.service.data.MsgOneKeyInheritResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    if(variant0 != null)
                    {
                        instance.Result = variant0;
                    }
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant1 = source.ReadString();
                    if(variant1 != null)
                    {
                        instance.ResultMsg = variant1;
                    }
                    break;
                case 3: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // The current InheritToItem is passed to the nested Read. A second field 3 in
                    // the stream, or a target that was already filled in, therefore merges into
                    // the existing nested object instead of replacing it.
                    var tmp4 = instance.InheritToItem;
                    // StartSubItem limits the nested Read to the sub-item's length prefix, so the
                    // nested loop's ReadFieldHeader returns 0 at the end of the sub-item instead
                    // of consuming field 4. EndSubItem then restores the outer message's bounds.
                    // Both calls must stay around the Read in this order.
                    var tok4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var variant4 = Read(tmp4, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok4, source);
                    // The result is assigned only when it is non-null, so an existing nested
                    // object is never cleared by this step.
                    if(variant4 != null)
                    {
                        instance.InheritToItem = variant4;
                    }
                    break;
                case 4: if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // Field 4 follows the same merge-and-frame steps as field 3, using the current
                    // InheritFromItem as the starting object.
                    var tmp5 = instance.InheritFromItem;
                    var tok5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var variant5 = Read(tmp5, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok5, source);
                    if(variant5 != null)
                    {
                        instance.InheritFromItem = variant5;
                    }
                    break;
                // Unknown top-level fields, including any sent by a peer with a newer schema, are
                // kept on the outer object rather than on either nested item.
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // The outer object is guaranteed to be non-null, while InheritToItem and
            // InheritFromItem stay at their prior or default values if their fields never arrived.
            if(instance == null) { var tmp = new game.service.data.MsgOneKeyInheritResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOpenGuildDinnerData as CharacterId (field 1) and GuildType (field 2), both
        /// varints. Any field equal to 0 is left out.
        /// </summary>
        private static void Write(game.service.data.MsgOpenGuildDinnerData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOpenGuildDinnerData)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOpenGuildDinnerData), instance.GetType());
            }
            int variant0 = instance.CharacterId;
            if(variant0 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant0, dest);
                }
            // A GuildType of 0 is omitted, so after reading, the receiver cannot distinguish a
            // sent 0 from an unsent field.
            int variant1 = instance.GuildType;
            if(variant1 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant1, dest);
                }
            // Extension data read earlier into this object is written back after the two known
            // fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 into CharacterId and GuildType. Other field numbers become
        /// extension data, and an empty stream returns a new object.
        /// </summary>
        private static game.service.data.MsgOpenGuildDinnerData Read(game.service.data.MsgOpenGuildDinnerData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.CharacterId = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // The last occurrence wins: if field 2 appears twice, the second value
                    // overwrites the first.
                    instance.GuildType = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOpenGuildDinnerResult with Result and ResultMsg as fields 1 and 2 and
        /// GuildType as a varint in field 3. Default values are skipped, as in the other Write
        /// methods.
        /// </summary>
        private static void Write(game.service.data.MsgOpenGuildDinnerResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOpenGuildDinnerResult)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOpenGuildDinnerResult), instance.GetType());
            }
            string variant0 = instance.Result;
            if(variant0 == null) {}
                else if (variant0 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant0, dest);
                }
            string variant1 = instance.ResultMsg;
            if(variant1 == null) {}
                else if (variant1 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant1, dest);
                }
            // GuildType uses header (3 << 3) | 0 = 24 (0x18), so a GuildType of 2 adds the bytes
            // 18 02 after any strings.
            int variant2 = instance.GuildType;
            if(variant2 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant2, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the two strings and GuildType back. A null string leaves the existing property
        /// unchanged, while ints are assigned whenever their field is present.
        /// </summary>
        private static game.service.data.MsgOpenGuildDinnerResult Read(game.service.data.MsgOpenGuildDinnerResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    if(variant0 != null)
                    {
                        instance.Result = variant0;
                    }
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant1 = source.ReadString();
                    if(variant1 != null)
                    {
                        instance.ResultMsg = variant1;
                    }
                    break;
                case 3: if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // Field 3 is read as a plain int32 with no check against known guild types, so
                    // any value reaches the object.
                    instance.GuildType = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // A zero-length payload still yields a usable object with default properties.
            if(instance == null) { var tmp = new game.service.data.MsgOpenGuildDinnerResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOperateJoinGuildData as CharacterId, OperateChaId and OperateCode in varint
        /// fields 1 to 3. A value of 0 in any of them is omitted.
        /// </summary>
        private static void Write(game.service.data.MsgOperateJoinGuildData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOperateJoinGuildData)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOperateJoinGuildData), instance.GetType());
            }
            int variant0 = instance.CharacterId;
            if(variant0 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant0, dest);
                }
            int variant1 = instance.OperateChaId;
            if(variant1 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant1, dest);
                }
            // OperateCode travels as a plain int32. With a code of 1 the field encodes as 18 01,
            // and with 0 nothing is written, so the receiver keeps its own prior value.
            int variant2 = instance.OperateCode;
            if(variant2 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant2, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the three varint fields back into the object. Unknown fields become extension
        /// data, and an absent field keeps the object's existing value.
        /// </summary>
        private static game.service.data.MsgOperateJoinGuildData Read(game.service.data.MsgOperateJoinGuildData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.CharacterId = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.OperateChaId = source.ReadInt32();
                    break;
                case 3: if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // The code is stored exactly as read; it is not validated or mapped here.
                    instance.OperateCode = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOperateJoinGuildResult, which has only the two string fields. A result with
        /// both strings null or empty writes nothing except extension data.
        /// </summary>
        private static void Write(game.service.data.MsgOperateJoinGuildResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOperateJoinGuildResult)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOperateJoinGuildResult), instance.GetType());
            }
            string variant0 = instance.Result;
            if(variant0 == null) {}
                else if (variant0 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant0, dest);
                }
            string variant1 = instance.ResultMsg;
            if(variant1 == null) {}
                else if (variant1 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant1, dest);
                }
            // Appending extension data last keeps this layout consistent with the other Write
            // methods.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads Result (field 1) and ResultMsg (field 2). Any other field is kept as extension
        /// data, and an empty stream returns a default object.
        /// </summary>
        private static game.service.data.MsgOperateJoinGuildResult Read(game.service.data.MsgOperateJoinGuildResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    if(variant0 != null)
                    {
                        instance.Result = variant0;
                    }
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // A null string leaves ResultMsg unchanged instead of overwriting it with
                    // null.
                    string variant1 = source.ReadString();
                    if(variant1 != null)
                    {
                        instance.ResultMsg = variant1;
                    }
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            if(instance == null) { var tmp = new game.service.data.MsgOperateJoinGuildResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOperationGuildFightData as CharacterId (field 1) and OperationId (field 2),
        /// both varints. A value of 0 in either field is omitted.
        /// </summary>
        private static void Write(game.service.data.MsgOperationGuildFightData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOperationGuildFightData)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOperationGuildFightData), instance.GetType());
            }
            int variant0 = instance.CharacterId;
            if(variant0 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant0, dest);
                }
            // An OperationId of 0 is treated as not set and produces no bytes.
            int variant1 = instance.OperationId;
            if(variant1 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant1, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads CharacterId and OperationId back by field number. Everything else goes to
        /// extension data.
        /// </summary>
        private static game.service.data.MsgOperationGuildFightData Read(game.service.data.MsgOperationGuildFightData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.CharacterId = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.OperationId = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // Even a message that carried only unknown fields returns an object, because the
            // default case already created one.
            if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOperationGuildFightResult as two strings (fields 1 and 2) followed by five
        /// int32 varints (fields 3 to 7), each skipped when it is 0. For example, Result "OK",
        /// OperationId 2 and all other values at 0 encode as 0A 02 4F 4B 18 02.
        /// </summary>
        private static void Write(game.service.data.MsgOperationGuildFightResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOperationGuildFightResult)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOperationGuildFightResult), instance.GetType());
            }
            string variant0 = instance.Result;
            if(variant0 == null) {}
                else if (variant0 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant0, dest);
                }
            string variant1 = instance.ResultMsg;
            if(variant1 == null) {}
                else if (variant1 == "")
                {
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(variant1, dest);
                }
            int variant2 = instance.OperationId;
            if(variant2 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant2, dest);
                }
            // An OperatCounts of 0 is omitted, so the receiver's existing count, or its default,
            // stays in place.
            int variant3 = instance.OperatCounts;
            if(variant3 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant3, dest);
                }
            // OperatTimes is written under header (5 << 3) | 0 = 40 (0x28).
            int variant4 = instance.OperatTimes;
            if(variant4 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant4, dest);
                }
            // OperatRewardMoney uses field 6 (header 0x30). A negative amount is written but costs
            // ten payload bytes as a sign-extended varint.
            int variant5 = instance.OperatRewardMoney;
            if(variant5 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant5, dest);
                }
            // OperatRewardGuildContribute uses field 7, header (7 << 3) | 0 = 56 (0x38).
            int variant6 = instance.OperatRewardGuildContribute;
            if(variant6 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant6, dest);
                }
            // Unknown fields come last, after the reward fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads all seven fields back by number. Strings are applied only when they are non-null,
        /// and each int is assigned whenever its field is present, so a repeated field keeps its
        /// last value.
        /// </summary>
        private static game.service.data.MsgOperationGuildFightResult Read(game.service.data.MsgOperationGuildFightResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
                case 1: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant0 = source.ReadString();
                    if(variant0 != null)
                    {
                        instance.Result = variant0;
                    }
                    break;
                case 2: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    string variant1 = source.ReadString();
                    if(variant1 != null)
                    {
                        instance.ResultMsg = variant1;
                    }
                    break;
                case 3: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // OperationId is stored as read; the reader does not compare it with the
                    // request's OperationId.
                    instance.OperationId = source.ReadInt32();
                    break;
                case 4: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.OperatCounts = source.ReadInt32();
                    break;
                case 5: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.OperatTimes = source.ReadInt32();
                    break;
                case 6: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    // The reward amount is taken exactly as read, with no bounds check.
                    instance.OperatRewardMoney = source.ReadInt32();
                    break;
                case 7: if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    instance.OperatRewardGuildContribute = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
                    source.AppendExtensionData(instance);
                    break;
            } }
            // Any of the seven fields that did not appear keeps the object's prior or default
            // value, and the returned object is never null.
            if(instance == null) { var tmp = new game.service.data.MsgOperationGuildFightResult(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp; }
            return instance;
        }
        /// <summary>
        /// Encodes MsgOutGuildMemberData as CharacterId (field 1) and OperateChaId (field 2), both
        /// varints. A value of 0 in either field is omitted, and an exact type match is required
        /// first.
        /// </summary>
        private static void Write(game.service.data.MsgOutGuildMemberData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(!ReferenceEquals(instance.GetType(), typeof(game.service.data.MsgOutGuildMemberData)))
            {
                ThrowUnexpectedSubtype(typeof(game.service.data.MsgOutGuildMemberData), instance.GetType());
            }
            int variant0 = instance.CharacterId;
            if(variant0 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant0, dest);
                }
            // An OperateChaId of 0 writes nothing, so the receiving side cannot tell it apart from
            // a field that was never set.
            int variant1 = instance.OperateChaId;
            if(variant1 == 0) {}
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(variant1, dest);
                }
            // Extension data is appended after the two ids, in the same final position as in every
            // other Write here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
