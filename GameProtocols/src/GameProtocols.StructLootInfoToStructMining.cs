/*
 * Serializes and deserializes a set of game data messages in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads that the compiler
 * selects by parameter type on this TypeModel subclass. Each Write rejects any runtime type other
 * than the exact declared one, emits only fields that differ from zero, null or the empty string,
 * and recurses into nested messages between StartSubItem and EndSubItem so their bytes are
 * length-prefixed. Each Read walks field headers until the reader reports zero, creates its target
 * object lazily on the first field, dispatches by field number and stores unrecognised numbers as
 * extension data. Nested and repeated messages are handled by calling the matching overload inside
 * a sub-item bracket, so StructMail reaches StructMailContain and that reaches StructMailItem,
 * with one reader or writer passed down the whole chain.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace game.service.data {
  public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes a guild request list whose only recognised field is 10. The instance argument may be
    /// null; an object is then created on the first field or, for input with no fields, at the end,
    /// so the result is never null.
    /// </summary>
    private static global::game.service.data.StructGuildRequests Read(global::game.service.data.StructGuildRequests instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns the next field number, or zero once the current message or
      // sub-item is exhausted, and zero ends the loop.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          // Field 10 is repeated and length-delimited; each element on the wire starts with the
          // tag byte (10 << 3) | 2 = 0x52.
          case 10:
            // Lazy creation sits in every case so the object exists before any property is
            // touched, whichever field happens to arrive first.
            if (instance == null)
            {
              global::game.service.data.StructGuildRequests newinstance = new global::game.service.data.StructGuildRequests();
              // NoteObject registers the new object with the reader as soon as it exists, before
              // any of its fields are filled in.
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // Starts from the list already on the instance, so decoding into an existing object
            // appends to it; when that list is null a fresh one is built here instead.
            List<global::game.service.data.StructGuildRequestInfo> _RequestInfo = instance.RequestInfo;
            if (_RequestInfo == null)
            {
              _RequestInfo = new List<global::game.service.data.StructGuildRequestInfo>();
            }
            // Pins the field number just read so that TryReadFieldHeader below continues only
            // while the very next header carries the same number.
            fieldNumber = source.FieldNumber;
            // Each element is its own length-prefixed sub-item: StartSubItem limits the reader to
            // that element's bytes, the element Read receives null so it always builds a new
            // object, and EndSubItem moves past the frame before the element is added. Three
            // back-to-back field-10 entries are consumed in three passes of this loop; a field-10
            // entry that follows some other field comes back through this case on a later outer
            // iteration.
            do { List<global::game.service.data.StructGuildRequestInfo> listRequestInfo = _RequestInfo; ProtoBuf.SubItemToken subItemTokenRequestInfo = ProtoReader.StartSubItem(source); global::game.service.data.StructGuildRequestInfo elemRequestInfo = Read((global::game.service.data.StructGuildRequestInfo)null, source); ProtoReader.EndSubItem(subItemTokenRequestInfo, source); listRequestInfo.Add(elemRequestInfo); }
            while (source.TryReadFieldHeader(fieldNumber));
            // Returns to the outer loop, which reads the header after the last element consumed
            // here.
            continue;
          // Any other field number is kept as extension data on the object rather than dropped, so
          // a Write of the same object can emit it again through AppendExtensionData.
          default:
            if (instance == null)
            {
              global::game.service.data.StructGuildRequests newinstance = new global::game.service.data.StructGuildRequests();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // Reached when the input had no fields at all, such as a zero-length sub-item; an empty
      // object is still returned so callers never receive null.
      if (instance == null)
      {
        global::game.service.data.StructGuildRequests newinstance = new global::game.service.data.StructGuildRequests();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a loot entry as six optional int32 fields numbered 1 to 6. A zero field produces no
    /// bytes, so an all-zero entry writes nothing beyond its extension data. With ItemId 0 and
    /// ItemCount 5 only field 2 goes out: tag byte (2 &lt;&lt; 3) | 0 = 0x10 followed by the varint
    /// 0x05, two bytes in total.
    /// </summary>
    private static void Write(global::game.service.data.StructLootInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      // The comparison is on the exact runtime type, so a subclass instance also reaches
      // ThrowUnexpectedSubtype rather than being written with only these fields.
      if (!(instance.GetType() == typeof(global::game.service.data.StructLootInfo)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructLootInfo), instance.GetType());
      }
      int _ItemId = instance.ItemId;
      // Zero is the protobuf default and is omitted; when such a message is read back, ItemId is
      // simply never assigned and keeps whatever the freshly created object holds.
      if (_ItemId != default(int))
      {
        // WireType.Variant encodes the int32 as a varint: small non-negative values take one byte,
        // while a negative value takes ten bytes because it is sign-extended to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_ItemId, dest);
      }
      // Every following int field repeats the same pattern: read the property once into a local,
      // skip it when zero, otherwise write header then value.
      int _ItemCount = instance.ItemCount;
      if (_ItemCount != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_ItemCount, dest);
      }
      int _Coin = instance.Coin;
      if (_Coin != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Coin, dest);
      }
      int _ItemQuality = instance.ItemQuality;
      if (_ItemQuality != default(int))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_ItemQuality, dest);
      }
      int _LootType = instance.LootType;
      if (_LootType != default(int))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_LootType, dest);
      }
      int _PetTempletId = instance.PetTempletId;
      if (_PetTempletId != default(int))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_PetTempletId, dest);
      }
      // Re-emits any unknown fields the object collected while being read, placed after all the
      // known fields.
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the six int32 loot fields in whatever order they arrive. A field that appears twice
    /// ends with its last value, because each case simply overwrites the property.
    /// </summary>
    private static global::game.service.data.StructLootInfo Read(global::game.service.data.StructLootInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            // The null check is repeated per case because the first field seen decides when the
            // object is created; with a non-null instance passed in, fields are overwritten in
            // place instead.
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // ReadInt32 consumes the varint value that follows the header, leaving the reader
            // positioned at the next field's header for the loop.
            int num1 = source.ReadInt32();
            instance.ItemId = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num2 = source.ReadInt32();
            instance.ItemCount = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.Coin = num3;
            continue;
          case 4:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num4 = source.ReadInt32();
            instance.ItemQuality = num4;
            continue;
          case 5:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num5 = source.ReadInt32();
            instance.LootType = num5;
            continue;
          case 6:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num6 = source.ReadInt32();
            instance.PetTempletId = num6;
            continue;
          // Unknown numbers, for example a field 7, are stored as extension data on the instance
          // instead of being skipped.
          default:
            if (instance == null)
            {
              global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // Input without any field still yields a new StructLootInfo whose properties are all as its
      // constructor left them.
      if (instance == null)
      {
        global::game.service.data.StructLootInfo newinstance = new global::game.service.data.StructLootInfo();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a lottery reward as int32 fields 1, 2, 3 and 6 and string fields 4 and 5. Strings
    /// are skipped when null or empty, so the two cases cannot be told apart after a round trip:
    /// both arrive as an absent field and the reader leaves the property untouched.
    /// </summary>
    private static void Write(global::game.service.data.StructLotteryRewardItem instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructLotteryRewardItem)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructLotteryRewardItem), instance.GetType());
      }
      int _Id = instance.Id;
      if (_Id != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Id, dest);
      }
      int _ItemId = instance.ItemId;
      if (_ItemId != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_ItemId, dest);
      }
      int _Counts = instance.Counts;
      if (_Counts != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Counts, dest);
      }
      string _StartTime = instance.StartTime;
      // Both null and empty count as absent; writing an empty string would cost a header byte and
      // a zero length byte while carrying no data.
      if (_StartTime != null && _StartTime != "")
      {
        // WireType.String marks a length-delimited value: tag (4 << 3) | 2 = 0x22, then the UTF-8
        // byte count as a varint, then the bytes themselves.
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(_StartTime, dest);
      }
      // EndTime follows the same null-or-empty rule under field 5, tag (5 << 3) | 2 = 0x2A.
      string _EndTime = instance.EndTime;
      if (_EndTime != null && _EndTime != "")
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        ProtoWriter.WriteString(_EndTime, dest);
      }
      int _Notice = instance.Notice;
      if (_Notice != default(int))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Notice, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above field for field. String fields are assigned only when ReadString
    /// yields a non-null value, so otherwise the property keeps what the instance already had.
    /// </summary>
    private static global::game.service.data.StructLotteryRewardItem Read(global::game.service.data.StructLotteryRewardItem instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.Id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num2 = source.ReadInt32();
            instance.ItemId = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.Counts = num3;
            continue;
          case 4:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            string __readString4 = source.ReadString();
            // Guarding on null keeps any existing StartTime on a passed-in instance rather than
            // overwriting it with null.
            if (__readString4 != null)
            {
              instance.StartTime = __readString4;
            }
            continue;
          case 5:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            string __readString5 = source.ReadString();
            if (__readString5 != null)
            {
              instance.EndTime = __readString5;
            }
            continue;
          case 6:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num6 = source.ReadInt32();
            instance.Notice = num6;
            continue;
          // Unknown numbers land in extension data exactly as in the other Read overloads.
          default:
            if (instance == null)
            {
              global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // An empty body still produces a StructLotteryRewardItem, so the caller never has to test
      // for null.
      if (instance == null)
      {
        global::game.service.data.StructLotteryRewardItem newinstance = new global::game.service.data.StructLotteryRewardItem();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a mail: Id and IsRead as int32 fields 1 and 5, Title, Sender, Content and MailTime
    /// as strings 2, 3, 4 and 7, and the attachment as a nested message in field 6. Fields are
    /// written in ascending number order; the Read below accepts them in any order.
    /// </summary>
    private static void Write(global::game.service.data.StructMail instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMail)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMail), instance.GetType());
      }
      int _Id = instance.Id;
      if (_Id != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Id, dest);
      }
      string _Title = instance.Title;
      // Title, Sender, Content and MailTime are each omitted when null or empty, so an unset title
      // and a blank one look the same to the reader.
      if (_Title != null && _Title != "")
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(_Title, dest);
      }
      string _Sender = instance.Sender;
      if (_Sender != null && _Sender != "")
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(_Sender, dest);
      }
      string _Content = instance.Content;
      if (_Content != null && _Content != "")
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(_Content, dest);
      }
      // IsRead is written as a plain int32; zero is omitted like every other int field here.
      int _IsRead = instance.IsRead;
      if (_IsRead != default(int))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_IsRead, dest);
      }
      // A null attachment writes nothing; an attachment whose own fields are all zero still writes
      // a header and a zero length, because only null is checked here.
      global::game.service.data.StructMailContain _MailContain = instance.MailContain;
      if (_MailContain != null)
      {
        // Tag (6 << 3) | 2 = 0x32 announces a length-delimited nested message.
        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        // StartSubItem opens the nested frame, the StructMailContain Write fills its body, and
        // EndSubItem closes the frame and settles its length; the three calls must stay paired in
        // this order or every later field would be framed wrongly.
        ProtoBuf.SubItemToken token_MailContain = ProtoWriter.StartSubItem(_MailContain, dest);
        Write(_MailContain, dest);
        ProtoWriter.EndSubItem(token_MailContain, dest);
      }
      string _MailTime = instance.MailTime;
      if (_MailTime != null && _MailTime != "")
      {
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        ProtoWriter.WriteString(_MailTime, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a mail, descending into the attachment through the StructMailContain Read inside a
    /// sub-item bracket.
    /// </summary>
    private static global::game.service.data.StructMail Read(global::game.service.data.StructMail instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.Id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            string __readString2 = source.ReadString();
            if (__readString2 != null)
            {
              instance.Title = __readString2;
            }
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // Sender, like the other string fields, is assigned only when ReadString returns a
            // non-null value.
            string __readString3 = source.ReadString();
            if (__readString3 != null)
            {
              instance.Sender = __readString3;
            }
            continue;
          case 4:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            string __readString4 = source.ReadString();
            if (__readString4 != null)
            {
              instance.Content = __readString4;
            }
            continue;
          case 5:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num5 = source.ReadInt32();
            instance.IsRead = num5;
            continue;
          case 6:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // The existing attachment, possibly null, is passed into the nested Read so that
            // repeated field-6 entries merge into one object: a later entry overwrites only the
            // fields it carries and appends any items it brings.
            global::game.service.data.StructMailContain _MailContain = instance.MailContain;
            // StartSubItem reads the length prefix and restricts the reader to it, so the nested
            // Read's header loop ends at the attachment's end and not at the end of the mail.
            ProtoBuf.SubItemToken token_MailContain = ProtoReader.StartSubItem(source);
            global::game.service.data.StructMailContain __MailContain = Read(_MailContain, source);
            // EndSubItem must follow the nested Read so the reader resumes at the mail's next
            // header, field 7 or whatever comes after.
            ProtoReader.EndSubItem(token_MailContain, source);
            if (__MailContain != null)
            {
              instance.MailContain = __MailContain;
            }
            continue;
          case 7:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            string __readString7 = source.ReadString();
            if (__readString7 != null)
            {
              instance.MailTime = __readString7;
            }
            continue;
          // Fields beyond 7 are retained as extension data so they survive a read and write of the
          // same mail.
          default:
            if (instance == null)
            {
              global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // A mail with no fields at all comes back as an empty StructMail, never null.
      if (instance == null)
      {
        global::game.service.data.StructMail newinstance = new global::game.service.data.StructMail();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes an attachment: int32 fields 1, 2, 3 and 5 and a repeated nested StructMailItem list
    /// in field 4. The list goes out between fields 3 and 5, keeping ascending field order.
    /// </summary>
    private static void Write(global::game.service.data.StructMailContain instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMailContain)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMailContain), instance.GetType());
      }
      int _Coin = instance.Coin;
      if (_Coin != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Coin, dest);
      }
      int _Gold = instance.Gold;
      if (_Gold != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Gold, dest);
      }
      int _AthleticPoint = instance.AthleticPoint;
      if (_AthleticPoint != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_AthleticPoint, dest);
      }
      List<global::game.service.data.StructMailItem> _MailItems = instance.MailItems;
      // A null list and an empty list both write nothing, so the reader cannot tell them apart.
      if (_MailItems != null)
      {
        // Each item gets its own field-4 header and length-delimited frame; the list is not
        // packed, so two items produce two 0x22 tags, each followed by that item's length and
        // bytes.
        foreach (global::game.service.data.StructMailItem _MailItem in _MailItems)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          ProtoBuf.SubItemToken token_MailItems = ProtoWriter.StartSubItem(_MailItem, dest);
          // Overload resolution picks the StructMailItem Write below, which rejects an element
          // whose runtime type is a subclass.
          Write(_MailItem, dest);
          ProtoWriter.EndSubItem(token_MailItems, dest);
        }
      }
      // Field 5 comes after the list, so a reader sees it last; order on the wire does not matter
      // to the Read overload.
      int _GuildContribute = instance.GuildContribute;
      if (_GuildContribute != default(int))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_GuildContribute, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes an attachment; it is reached from the StructMail Read inside a sub-item, so its
    /// header loop stops at the end of that frame.
    /// </summary>
    private static global::game.service.data.StructMailContain Read(global::game.service.data.StructMailContain instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.Coin = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num2 = source.ReadInt32();
            instance.Gold = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.AthleticPoint = num3;
            continue;
          case 4:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // Items are appended to the list already on the instance when there is one, so reading
            // into an existing attachment adds to its items instead of replacing them.
            List<global::game.service.data.StructMailItem> _MailItems = instance.MailItems;
            if (_MailItems == null)
            {
              _MailItems = new List<global::game.service.data.StructMailItem>();
            }
            // Pins the current field number so the do-while below stops at the first header that
            // is not another field 4.
            fieldNumber = source.FieldNumber;
            // Consecutive field-4 entries are drained here; each item is read into a fresh object
            // because null is passed, and its frame is closed before the item is added.
            do { List<global::game.service.data.StructMailItem> listMailItems = _MailItems; ProtoBuf.SubItemToken subItemTokenMailItems = ProtoReader.StartSubItem(source); global::game.service.data.StructMailItem elemMailItems = Read((global::game.service.data.StructMailItem)null, source); ProtoReader.EndSubItem(subItemTokenMailItems, source); listMailItems.Add(elemMailItems); }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 5:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num5 = source.ReadInt32();
            instance.GuildContribute = num5;
            continue;
          // Unknown numbers inside an attachment are kept on the attachment, not on the enclosing
          // mail.
          default:
            if (instance == null)
            {
              global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      if (instance == null)
      {
        global::game.service.data.StructMailContain newinstance = new global::game.service.data.StructMailContain();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes one attached item as three int32 fields. With ItemTempletId 0, Counts 3 and Quailty
    /// 2 the body is 0x10 0x03 0x18 0x02, four bytes, since field 1 is skipped.
    /// </summary>
    private static void Write(global::game.service.data.StructMailItem instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMailItem)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMailItem), instance.GetType());
      }
      int _ItemTempletId = instance.ItemTempletId;
      if (_ItemTempletId != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_ItemTempletId, dest);
      }
      int _Counts = instance.Counts;
      if (_Counts != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Counts, dest);
      }
      int _Quailty = instance.Quailty;
      if (_Quailty != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Quailty, dest);
      }
      // Unknown fields picked up when this item was read are re-emitted inside the item's own
      // frame.
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one attached item; the caller has already limited the reader to the item's frame, so
    /// the loop ends at the item boundary and not at the end of the attachment.
    /// </summary>
    private static global::game.service.data.StructMailItem Read(global::game.service.data.StructMailItem instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructMailItem newinstance = new global::game.service.data.StructMailItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.ItemTempletId = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructMailItem newinstance = new global::game.service.data.StructMailItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num2 = source.ReadInt32();
            instance.Counts = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructMailItem newinstance = new global::game.service.data.StructMailItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.Quailty = num3;
            continue;
          // Anything other than fields 1 to 3 is kept as extension data on the item.
          default:
            if (instance == null)
            {
              global::game.service.data.StructMailItem newinstance = new global::game.service.data.StructMailItem();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // A zero-length item frame yields an item with every property left at its constructed value.
      if (instance == null)
      {
        global::game.service.data.StructMailItem newinstance = new global::game.service.data.StructMailItem();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a role's placement as the int32 fields RoleId, MatrixPosition and FightIndex,
    /// numbered 1 to 3; a position or index of zero is omitted and, on reading, the property stays
    /// as the new object holds it.
    /// </summary>
    private static void Write(global::game.service.data.StructMatrix instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMatrix)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMatrix), instance.GetType());
      }
      int _RoleId = instance.RoleId;
      if (_RoleId != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_RoleId, dest);
      }
      int _MatrixPosition = instance.MatrixPosition;
      if (_MatrixPosition != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MatrixPosition, dest);
      }
      int _FightIndex = instance.FightIndex;
      if (_FightIndex != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_FightIndex, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a placement, overwriting properties field by field on the given instance or on one
    /// created at the first field.
    /// </summary>
    private static global::game.service.data.StructMatrix Read(global::game.service.data.StructMatrix instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructMatrix newinstance = new global::game.service.data.StructMatrix();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.RoleId = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructMatrix newinstance = new global::game.service.data.StructMatrix();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num2 = source.ReadInt32();
            instance.MatrixPosition = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructMatrix newinstance = new global::game.service.data.StructMatrix();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.FightIndex = num3;
            continue;
          // A field 4 or higher is stored as extension data rather than discarded.
          default:
            if (instance == null)
            {
              global::game.service.data.StructMatrix newinstance = new global::game.service.data.StructMatrix();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // An empty message still yields a StructMatrix object.
      if (instance == null)
      {
        global::game.service.data.StructMatrix newinstance = new global::game.service.data.StructMatrix();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a mining record as five int32 fields, MineId through MineTimeType, numbered 1 to 5,
    /// each omitted when zero. A record with only MineId 7 set writes 0x08 0x07 and nothing else.
    /// </summary>
    private static void Write(global::game.service.data.StructMining instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMining)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMining), instance.GetType());
      }
      int _MineId = instance.MineId;
      if (_MineId != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MineId, dest);
      }
      int _MineTime = instance.MineTime;
      if (_MineTime != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MineTime, dest);
      }
      int _MinerCounts = instance.MinerCounts;
      if (_MinerCounts != default(int))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MinerCounts, dest);
      }
      // MineHarvest is written as a varint like the other counts, so a negative harvest would take
      // ten bytes.
      int _MineHarvest = instance.MineHarvest;
      if (_MineHarvest != default(int))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MineHarvest, dest);
      }
      int _MineTimeType = instance.MineTimeType;
      if (_MineTimeType != default(int))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_MineTimeType, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a mining record; each case overwrites one property, so a repeated field keeps its
    /// last value.
    /// </summary>
    private static global::game.service.data.StructMining Read(global::game.service.data.StructMining instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num1 = source.ReadInt32();
            instance.MineId = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            // MineTime is read as a plain int32 with no range check here.
            int num2 = source.ReadInt32();
            instance.MineTime = num2;
            continue;
          case 3:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num3 = source.ReadInt32();
            instance.MinerCounts = num3;
            continue;
          case 4:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num4 = source.ReadInt32();
            instance.MineHarvest = num4;
            continue;
          case 5:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            int num5 = source.ReadInt32();
            instance.MineTimeType = num5;
            continue;
          // Field numbers above 5 are preserved as extension data on the record.
          default:
            if (instance == null)
            {
              global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
              ProtoReader.NoteObject(newinstance, source);
              instance = newinstance;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      // Input with no fields yields an all-default StructMining rather than null.
      if (instance == null)
      {
        global::game.service.data.StructMining newinstance = new global::game.service.data.StructMining();
        ProtoReader.NoteObject(newinstance, source);
        instance = newinstance;
      }
      return instance;
    }

    /// <summary>
    /// Encodes two int32 fields, Periods and OpenFlg, as numbers 1 and 2. When both are zero the
    /// body contains only extension data, if any, and is otherwise empty.
    /// </summary>
    private static void Write(global::game.service.data.StructMoZunActivityInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (!(instance.GetType() == typeof(global::game.service.data.StructMoZunActivityInfo)))
      {
        ThrowUnexpectedSubtype(typeof(global::game.service.data.StructMoZunActivityInfo), instance.GetType());
      }
      int _Periods = instance.Periods;
      if (_Periods != default(int))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_Periods, dest);
      }
      // OpenFlg of zero is omitted like every other zero int, so a reader sees no field 2 at all.
      int _OpenFlg = instance.OpenFlg;
      if (_OpenFlg != default(int))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_OpenFlg, dest);
      }
      // Unknown fields kept from an earlier read are appended after fields 1 and 2.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
