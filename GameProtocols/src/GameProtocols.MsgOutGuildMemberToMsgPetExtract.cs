/*
 * Converts several game messages to and from the protocol-buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as private static Write and Read overloads on the
 * partial GameProtocols type model. Each Write first rejects subclasses, then emits the set fields
 * in ascending field-number order, skipping zero integers and null or empty strings. It then
 * appends any extension data carried on the instance. Each Read loops over field headers until the
 * reader reports none left, creating the instance lazily and registering it with NoteObject.
 * Unrecognised field numbers are kept as extension data, so fields a peer knows but this model
 * does not survive a read-then-write round trip. Nested message lists call the matching Read or
 * Write overload for their element type between StartSubItem and EndSubItem.
 */
using game.service.data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Fills or creates a MsgOutGuildMemberData from the reader, taking field 1 as CharacterId
        /// and field 2 as OperateChaId, both as varint Int32. A non-null instance passed in is
        /// updated in place. Only the fields present in the stream are assigned, so fields missing
        /// from the stream keep the values the instance already held.
        /// </summary>
        private static MsgOutGuildMemberData Read(MsgOutGuildMemberData instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. For a top-level read that means end of stream; for a nested read it means
            // the end of the length-prefixed block.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    // The instance is created only when the first field arrives, so a caller may
                    // pass null and still get an object back. The same guard is repeated in every
                    // branch because any field may be the first one seen.
                    if (instance == null)
                    {
                        MsgOutGuildMemberData val = new MsgOutGuildMemberData();
                        // NoteObject registers the new object with the reader before any field is
                        // assigned, which protobuf-net uses for its object tracking during the
                        // read.
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num;
                    // ReadInt32 decodes the varint and throws if the value does not fit in 32
                    // bits. A later occurrence of the same field overwrites an earlier one,
                    // following protobuf's last-one-wins rule.
                    num = source.ReadInt32();
                    instance.CharacterId = num;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgOutGuildMemberData val3 = new MsgOutGuildMemberData();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.OperateChaId = num;
                    continue;
                }
                // Any field number other than 1 or 2 lands here. It still needs an instance
                // because the unknown bytes are stored on it.
                if (instance == null)
                {
                    MsgOutGuildMemberData val4 = new MsgOutGuildMemberData();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                // AppendExtensionData copies the raw field into the instance's extension buffer
                // instead of discarding it. A later Write of the same object emits it again
                // through ProtoWriter.AppendExtensionData.
                source.AppendExtensionData(instance);
            }

            // An empty message produces no headers, so the loop body never runs. This fallback
            // still returns a fresh, registered instance and never null.
            if (instance == null)
            {
                MsgOutGuildMemberData val2 = new MsgOutGuildMemberData();
                ProtoReader.NoteObject(val2, source);
                instance = val2;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgOutGuildMemberResult as field 1 Result and field 2 ResultMsg, both
        /// length-delimited strings. The instance must not be null, since GetType on a null
        /// reference throws before anything is written.
        /// </summary>
        private static void Write(MsgOutGuildMemberResult instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived object would carry members this writer
            // knows nothing about, so protobuf-net's ThrowUnexpectedSubtype raises an error
            // instead of silently writing a partial message.
            if (((object)instance).GetType() != typeof(MsgOutGuildMemberResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgOutGuildMemberResult), ((object)instance).GetType());
            }
            var result = instance.Result;
            // Null and empty strings are both omitted, so a reader cannot tell the two apart. An
            // absent field leaves the target's Result untouched on read.
            if (result != null && result != "")
            {
                // Field 1 with wire type String gives header byte (1 << 3) | 2 = 0x0A. WriteString
                // then writes the UTF-8 byte length as a varint, followed by the bytes; "ok"
                // becomes 0x0A 0x02 0x6F 0x6B.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(result, dest);
            }
            var resultMsg = instance.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(resultMsg, dest);
            }
            // Extension data is appended after all known fields, so any unknown fields captured by
            // a previous Read are re-emitted at the end of the message.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgOutGuildMemberResult, mapping field 1 to Result and field 2 to ResultMsg. It
        /// uses the same lazy-creation and extension-data pattern as the other Read overloads.
        /// </summary>
        private static MsgOutGuildMemberResult Read(MsgOutGuildMemberResult instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgOutGuildMemberResult val = new MsgOutGuildMemberResult();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string str;
                    str = source.ReadString();
                    // A null from ReadString leaves the current value in place rather than
                    // overwriting it. An empty string is assigned as is.
                    if (str != null)
                    {
                        instance.Result = str;
                    }
                    
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgOutGuildMemberResult val2 = new MsgOutGuildMemberResult();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.ResultMsg = str;
                    }
                    
                    continue;
                }
                if (instance == null)
                {
                    MsgOutGuildMemberResult val3 = new MsgOutGuildMemberResult();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgOutGuildMemberResult val4 = new MsgOutGuildMemberResult();
                ProtoReader.NoteObject(val4, source);
                instance = val4;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPackItemInfoData with a single varint field, CharacterId as field 1,
        /// followed by any stored extension data.
        /// </summary>
        private static void Write(MsgPackItemInfoData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPackItemInfoData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPackItemInfoData), ((object)instance).GetType());
            }
            var characterId = instance.CharacterId;
            // Zero is protobuf's default for int32 and is left out entirely. For example,
            // CharacterId 150 writes header 0x08 and then varint 0x96 0x01, while CharacterId 0
            // writes nothing. A negative value is sign-extended by WriteInt32 and takes ten varint
            // bytes.
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(characterId, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPackItemInfoData, taking field 1 as CharacterId and routing every other field
        /// number into extension data.
        /// </summary>
        private static MsgPackItemInfoData Read(MsgPackItemInfoData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPackItemInfoData val = new MsgPackItemInfoData();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.CharacterId = num;
                    continue;
                }
                if (instance == null)
                {
                    MsgPackItemInfoData val3 = new MsgPackItemInfoData();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPackItemInfoData val2 = new MsgPackItemInfoData();
                ProtoReader.NoteObject(val2, source);
                instance = val2;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPackItemInfoResult: Result as a string in field 1, PackSize as a varint in
        /// field 2, and each entry of ItemInfo as a separate length-delimited field 3. Entries are
        /// written in the list's enumeration order.
        /// </summary>
        private static void Write(MsgPackItemInfoResult instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPackItemInfoResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPackItemInfoResult), ((object)instance).GetType());
            }
            var result = instance.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(result, dest);
            }
            var packSize = instance.PackSize;
            if (packSize != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(packSize, dest);
            }
            var itemInfo = instance.ItemInfo;
            // A null ItemInfo writes no field 3 at all, and an empty list writes the same bytes,
            // so the two cannot be told apart on the wire.
            if (itemInfo != null)
            {
                IList<SturctItemInfo> val = itemInfo;
                // Repeated messages are never packed. Every element gets its own field-3 header,
                // which gives three headers for three items.
                foreach (SturctItemInfo item in val)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem begins a length-prefixed block for the nested message and
                    // returns a token. EndSubItem must receive that same token to close the block
                    // and fix its length, so the two calls must stay paired around the nested
                    // Write.
                    var val2 = ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the Write for SturctItemInfo, which is another
                    // part of this partial class and writes the element's own fields inside the
                    // sub-item.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPackItemInfoResult. Field 1 goes to Result, field 2 to PackSize, and runs of
        /// field 3 are decoded as nested SturctItemInfo messages.
        /// </summary>
        private static MsgPackItemInfoResult Read(MsgPackItemInfoResult instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPackItemInfoResult val = new MsgPackItemInfoResult();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.Result = str;
                    }
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPackItemInfoResult val2 = new MsgPackItemInfoResult();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.PackSize = num;
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (instance == null)
                    {
                        MsgPackItemInfoResult val3 = new MsgPackItemInfoResult();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    // The existing ItemInfo list is used when there is one; otherwise a new list
                    // is created locally for the elements decoded below.
                    var val4 = instance.ItemInfo;
                    if (val4 == null)
                    {
                        val4 = new List<SturctItemInfo>();
                    }
                    // The current field number is captured so that the do-while below can keep
                    // consuming headers only while they repeat that same number.
                    var fieldNumber2 = source.FieldNumber;
                    // The do-while decodes the element whose header was already read, then
                    // TryReadFieldHeader peeks at the next header. It consumes the header only if
                    // it matches field 3, so consecutive items are read in one pass, and any other
                    // header is left for the outer loop.
                    do
                    {
                        IList<SturctItemInfo> val5 = val4;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. Because of that limit, the nested Read's own loop ends at the
                        // element boundary instead of running into the parent's fields.
                        SubItemToken val6 = ProtoReader.StartSubItem(source);
                        // Null is passed so that the nested Read creates a fresh SturctItemInfo
                        // for each element instead of reusing one.
                        SturctItemInfo val7 = Read((SturctItemInfo)null, source);
                        ProtoReader.EndSubItem(val6, source);
                        ((ICollection<SturctItemInfo>)val5).Add(val7);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                if (instance == null)
                {
                    MsgPackItemInfoResult val8 = new MsgPackItemInfoResult();
                    ProtoReader.NoteObject(val8, source);
                    instance = val8;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPackItemInfoResult val9 = new MsgPackItemInfoResult();
                ProtoReader.NoteObject(val9, source);
                instance = val9;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetCyResolveData: CharacterId as varint field 1, then every value in PetList
        /// as its own varint field 2.
        /// </summary>
        private static void Write(MsgPetCyResolveData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetCyResolveData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetCyResolveData), ((object)instance).GetType());
            }
            var num = instance.CharacterId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            var petList = instance.PetList;
            if (petList != null)
            {
                IList<int> val = petList;
                // Integers are written unpacked, one header per value. For example, PetList [3,
                // 300] becomes 0x10 0x03 0x10 0xAC 0x02, because field 2 with wire type Variant
                // has header (2 << 3) | 0 = 0x10.
                foreach (int item in val)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPetCyResolveData, taking field 1 as CharacterId and field 2 as PetList
        /// integers. Field 2 is accepted in both unpacked and packed form.
        /// </summary>
        private static MsgPetCyResolveData Read(MsgPetCyResolveData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveData val = new MsgPetCyResolveData();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.CharacterId = num;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveData val2 = new MsgPetCyResolveData();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    var val3 = instance.PetList;
                    if (val3 == null)
                    {
                        val3 = new List<int>();
                    }
                    // The wire type on the field 2 header decides the decoding. Variant means one
                    // value per header, as this model's Write emits. String means a packed block,
                    // which other protobuf encoders may produce for repeated int32.
                    if (source.WireType != WireType.String)
                    {
                        // In the unpacked case the header that was just read belongs to the first
                        // value. TryReadFieldHeader then pulls in each immediately following
                        // field-2 value, so [3, 300] written as two headers is read in one pass.
                        var fieldNumber2 = source.FieldNumber;
                        do
                        {
                            ((ICollection<int>)val3).Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                    }
                    else
                    {
                        // A packed field is a single length-delimited block of back-to-back
                        // varints. For [3, 300] that is header 0x12, length 0x03, then 0x03 0xAC
                        // 0x02.
                        SubItemToken val4 = ProtoReader.StartSubItem(source);
                        while (true)
                        {
                            // HasSubValue returns false once the bytes inside the packed block are
                            // used up. That ends the loop, and an empty block adds no values.
                            if (!ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                break;
                            }
                            ((ICollection<int>)val3).Add(source.ReadInt32());
                        }
                        // EndSubItem closes the packed block and returns the reader to the parent
                        // message's fields. It needs the token that StartSubItem returned.
                        ProtoReader.EndSubItem(val4, source);
                    }
                    continue;
                }
                if (instance == null)
                {
                    MsgPetCyResolveData val5 = new MsgPetCyResolveData();
                    ProtoReader.NoteObject(val5, source);
                    instance = val5;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPetCyResolveData val6 = new MsgPetCyResolveData();
                ProtoReader.NoteObject(val6, source);
                instance = val6;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetCyResolveResult: Result and ResultMsg as strings in fields 1 and 2,
        /// GetPetSoul as varint field 3, and each GetInfo entry as a nested message in field 4.
        /// </summary>
        private static void Write(MsgPetCyResolveResult instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetCyResolveResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetCyResolveResult), ((object)instance).GetType());
            }
            var result = instance.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(result, dest);
            }
            var resultMsg = instance.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(resultMsg, dest);
            }
            // A GetPetSoul of 0 is omitted, the same as any other zero integer in these writers. A
            // reader therefore sees no field 3 and keeps whatever GetPetSoul already held.
            var getPetSoul = instance.GetPetSoul;
            if (getPetSoul != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(getPetSoul, dest);
            }
            var getInfo = instance.GetInfo;
            if (getInfo != null)
            {
                IList<StructResolveGetInfo> val = getInfo;
                // Each StructResolveGetInfo gets its own field-4 header, 0x22, followed by its
                // length-prefixed body written by the matching Write overload.
                foreach (StructResolveGetInfo item in val)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    var val2 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPetCyResolveResult. Fields 1 and 2 are strings, field 3 is a varint for
        /// GetPetSoul, and runs of field 4 are nested StructResolveGetInfo messages.
        /// </summary>
        private static MsgPetCyResolveResult Read(MsgPetCyResolveResult instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveResult val = new MsgPetCyResolveResult();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.Result = str;
                    }
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveResult val2 = new MsgPetCyResolveResult();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.ResultMsg = str;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveResult val3 = new MsgPetCyResolveResult();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.GetPetSoul = num;
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (instance == null)
                    {
                        MsgPetCyResolveResult val4 = new MsgPetCyResolveResult();
                        ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    // The existing GetInfo list is used if present; otherwise a new list is
                    // created locally for the nested elements read next.
                    var val5 = instance.GetInfo;
                    if (val5 == null)
                    {
                        val5 = new List<StructResolveGetInfo>();
                    }
                    // As with the other repeated message fields, the do-while reads consecutive
                    // field-4 entries and then leaves any different header for the outer loop to
                    // dispatch.
                    var fieldNumber2 = source.FieldNumber;
                    do
                    {
                        IList<StructResolveGetInfo> val6 = val5;
                        // The sub-item token limits the nested Read to one element's bytes, and
                        // EndSubItem must consume it before the next element header can be read.
                        SubItemToken val7 = ProtoReader.StartSubItem(source);
                        StructResolveGetInfo val8 = Read((StructResolveGetInfo)null, source);
                        ProtoReader.EndSubItem(val7, source);
                        ((ICollection<StructResolveGetInfo>)val6).Add(val8);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                if (instance == null)
                {
                    MsgPetCyResolveResult val9 = new MsgPetCyResolveResult();
                    ProtoReader.NoteObject(val9, source);
                    instance = val9;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPetCyResolveResult val10 = new MsgPetCyResolveResult();
                ProtoReader.NoteObject(val10, source);
                instance = val10;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetCyUpData as two varint fields, CharacterId in field 1 and PetId in field
        /// 2, each omitted when zero.
        /// </summary>
        private static void Write(MsgPetCyUpData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetCyUpData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetCyUpData), ((object)instance).GetType());
            }
            var characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(characterId, dest);
            }
            var petId = instance.PetId;
            if (petId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(petId, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPetCyUpData, taking field 1 as CharacterId and field 2 as PetId. All other
        /// fields go into extension data.
        /// </summary>
        private static MsgPetCyUpData Read(MsgPetCyUpData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpData val = new MsgPetCyUpData();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.CharacterId = num;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpData val2 = new MsgPetCyUpData();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.PetId = num;
                    continue;
                }
                if (instance == null)
                {
                    MsgPetCyUpData val3 = new MsgPetCyUpData();
                    ProtoReader.NoteObject(val3, source);
                    instance = val3;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPetCyUpData val4 = new MsgPetCyUpData();
                ProtoReader.NoteObject(val4, source);
                instance = val4;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetCyUpResult: the Result and ResultMsg strings in fields 1 and 2, then
        /// eight Int32 values in fields 3 to 10 in declared order. Each integer is skipped when it
        /// is zero.
        /// </summary>
        private static void Write(MsgPetCyUpResult instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetCyUpResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetCyUpResult), ((object)instance).GetType());
            }
            var result = instance.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(result, dest);
            }
            var resultMsg = instance.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(resultMsg, dest);
            }
            var petId = instance.PetId;
            if (petId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(petId, dest);
            }
            // Fields 4 to 9 all use the same rule. The header is (field << 3) | 0 because of the
            // Variant wire type; Hp in field 4, for example, starts with 0x20.
            var hp = instance.Hp;
            if (hp != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hp, dest);
            }
            var attack = instance.Attack;
            if (attack != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(attack, dest);
            }
            var atkDef = instance.AtkDef;
            if (atkDef != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(atkDef, dest);
            }
            var atkMcDef = instance.AtkMcDef;
            if (atkMcDef != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(atkMcDef, dest);
            }
            var cri = instance.Cri;
            if (cri != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cri, dest);
            }
            var dodge = instance.Dodge;
            if (dodge != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(dodge, dest);
            }
            // Field 10 has header (10 << 3) | 0 = 80, or 0x50, which still fits in a single byte.
            // Headers stay at one byte up to field 15.
            var cyLevel = instance.CyLevel;
            if (cyLevel != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cyLevel, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPetCyUpResult, mapping fields 1 and 2 to the result strings and fields 3 to
        /// 10 to PetId, Hp, Attack, AtkDef, AtkMcDef, Cri, Dodge and CyLevel in that order.
        /// </summary>
        private static MsgPetCyUpResult Read(MsgPetCyUpResult instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string str;
                    str = source.ReadString();
                    // As in the other readers, a null string is ignored and leaves the current
                    // Result in place.
                    if (str != null)
                    {
                        instance.Result = str;
                    }
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val2 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.ResultMsg = str;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val3 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.PetId = num;
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val4 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.Hp = num;
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val5 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val5, source);
                        instance = val5;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.Attack = num;
                    continue;
                }
                if (fieldNumber == 6)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val6 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val6, source);
                        instance = val6;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.AtkDef = num;
                    continue;
                }
                if (fieldNumber == 7)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val7 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val7, source);
                        instance = val7;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.AtkMcDef = num;
                    continue;
                }
                if (fieldNumber == 8)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val8 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val8, source);
                        instance = val8;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.Cri = num;
                    continue;
                }
                if (fieldNumber == 9)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val9 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val9, source);
                        instance = val9;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.Dodge = num;
                    continue;
                }
                // CyLevel is the last known field. Any header above 10, or any other unmatched
                // number, falls through to extension data below.
                if (fieldNumber == 10)
                {
                    if (instance == null)
                    {
                        MsgPetCyUpResult val10 = new MsgPetCyUpResult();
                        ProtoReader.NoteObject(val10, source);
                        instance = val10;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.CyLevel = num;
                    continue;
                }
                // Field numbers this reader does not know, such as 11 from a peer with more
                // fields, are kept on the instance. A later Write re-emits them after field 10.
                if (instance == null)
                {
                    MsgPetCyUpResult val11 = new MsgPetCyUpResult();
                    ProtoReader.NoteObject(val11, source);
                    instance = val11;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                MsgPetCyUpResult val12 = new MsgPetCyUpResult();
                ProtoReader.NoteObject(val12, source);
                instance = val12;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetExtractData as three varint fields: CharacterId in field 1, LotteryType
        /// in field 2 and ExpendType in field 3. Zero values are omitted.
        /// </summary>
        private static void Write(MsgPetExtractData instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetExtractData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetExtractData), ((object)instance).GetType());
            }
            var characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(characterId, dest);
            }
            var lotteryType = instance.LotteryType;
            // Because zero is never written, a LotteryType or ExpendType of 0 cannot be told apart
            // from the field being absent when the message is read.
            if (lotteryType != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lotteryType, dest);
            }
            var expendType = instance.ExpendType;
            if (expendType != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(expendType, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MsgPetExtractData, taking fields 1, 2 and 3 as CharacterId, LotteryType and
        /// ExpendType. Anything else is stored as extension data.
        /// </summary>
        private static MsgPetExtractData Read(MsgPetExtractData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        MsgPetExtractData val = new MsgPetExtractData();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.CharacterId = num;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (instance == null)
                    {
                        MsgPetExtractData val2 = new MsgPetExtractData();
                        ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.LotteryType = num;
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (instance == null)
                    {
                        MsgPetExtractData val3 = new MsgPetExtractData();
                        ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    int num;
                    num = source.ReadInt32();
                    instance.ExpendType = num;
                    continue;
                }
                if (instance == null)
                {
                    MsgPetExtractData val4 = new MsgPetExtractData();
                    ProtoReader.NoteObject(val4, source);
                    instance = val4;
                }
                source.AppendExtensionData(instance);
            }

            // A zero-length message, such as one whose three fields were all 0 when written, still
            // returns a new instance with default values.
            if (instance == null)
            {
                MsgPetExtractData val5 = new MsgPetExtractData();
                ProtoReader.NoteObject(val5, source);
                instance = val5;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgPetExtractResult: Result and ResultMsg as strings, each LootInfo entry as a
        /// nested field 3, then PetExtractFreeTime and PetExtractTimes as varint fields 4 and 5.
        /// </summary>
        private static void Write(MsgPetExtractResult instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(MsgPetExtractResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPetExtractResult), ((object)instance).GetType());
            }
            var result = instance.Result;
            if (result != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(result, dest);
            }
            var resultMsg = instance.ResultMsg;
            if (resultMsg != null && resultMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(resultMsg, dest);
            }
            // LootInfo entries are written between the strings and the trailing integers so that
            // the fields go out in ascending field-number order. A null list writes nothing.
            var lootInfo = instance.LootInfo;
            if (lootInfo != null)
            {
                IList<StructLootInfo> val = lootInfo;
                foreach (StructLootInfo item in val)
                {
                    // Each StructLootInfo gets header 0x1A, (3 << 3) | 2, followed by its
                    // length-prefixed body produced by the matching Write overload.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    var val2 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
            // PetExtractFreeTime and PetExtractTimes follow the zero-skip rule. A value of 0
            // leaves fields 4 and 5 out of the output entirely.
            var petExtractFreeTime = instance.PetExtractFreeTime;
            if (petExtractFreeTime != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(petExtractFreeTime, dest);
            }
            var petExtractTimes = instance.PetExtractTimes;
            if (petExtractTimes != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(petExtractTimes, dest);
            }
            // Extension data goes last, after field 5. Unknown fields picked up by a previous read
            // therefore come after every known field.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
