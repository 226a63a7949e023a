/*
 * Hand-written protobuf serializers for one group of game request and result messages, kept as
 * static Write and Read pairs inside a partial protobuf-net TypeModel. Each Write rejects
 * subclasses, then emits fields in ascending field-number order, skipping ints equal to 0 and
 * strings that are null or empty, and finally appends any stored unknown fields. Each Read loops
 * over field headers until the reader reports 0, creates the target object only when the first
 * field or the end of input is reached, and routes unrecognised field numbers into extension data.
 * Nested messages are written and read through the overloads for their own types, bracketed by
 * sub-item tokens.
 */
namespace game.service.data
{
    using System;
    using ProtoBuf.Meta;

    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Decodes a guild-rename result: field 1 is Result, field 2 is ResultMsg and field 3 is
        /// GuildName, all strings. Passing a non-null instance merges the incoming fields into it;
        /// passing null makes the method build a new object. The returned object is never null,
        /// even for an empty payload.
        /// </summary>
        private static MsgModifyGuildNameResult Read(MsgModifyGuildNameResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; any positive value is a field number to dispatch on.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The object is created lazily, on the first field seen, so a
                        // caller-supplied instance is filled in place and a fresh one is only
                        // allocated when none was given.
                        if (instance == null)
                        {
                            MsgModifyGuildNameResult local1 = new MsgModifyGuildNameResult();
                            // Each freshly created object is registered with the reader before it
                            // is stored, so protobuf-net can track it during this read.
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        string str = source.ReadString();
                        // A null string leaves the existing Result untouched rather than clearing
                        // it, so merging into an existing instance keeps its previous value.
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgModifyGuildNameResult local2 = new MsgModifyGuildNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.ResultMsg = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgModifyGuildNameResult local3 = new MsgModifyGuildNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.GuildName = str;
                        }
                        continue;
                    }
                    // Any field number other than 1, 2 or 3 is not dropped: AppendExtensionData
                    // keeps it on the instance so a later Write can emit it again.
                    default:
                        if (instance == null)
                        {
                            MsgModifyGuildNameResult local4 = new MsgModifyGuildNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached when the input held no fields at all, for example a zero-length sub-message;
            // an empty but non-null object is still returned and registered.
            if (instance == null)
            {
                MsgModifyGuildNameResult local5 = new MsgModifyGuildNameResult();
                ProtoBuf.ProtoReader.NoteObject(local5, source);
                instance = local5;
                return local5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a rename request as field 1 CharacterId (varint) and field 2 UserName
        /// (length-delimited string), then any retained unknown fields.
        /// </summary>
        private static void Write(MsgModifyUserNameData instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class is rejected through
            // ThrowUnexpectedSubtype because this writer knows only the base fields.
            if (instance.GetType() != typeof(MsgModifyUserNameData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgModifyUserNameData), instance.GetType());
            }
            int characterId = instance.CharacterId;
            // Zero is treated as the default and not written at all. CharacterId 150 becomes tag
            // byte 8 (field 1 shifted left 3, wire type 0) followed by varint bytes 0x96 0x01;
            // CharacterId 0 produces no bytes, and the reader then leaves the property as it was.
            if (characterId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            string userName = instance.UserName;
            if (userName != null)
            {
                // Both null and empty strings are omitted, so a reader cannot tell them apart; a
                // non-empty name gets tag byte 18 (field 2, wire type 2), a length varint and the
                // UTF-8 bytes.
                if (!userName.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(userName, dest);
                }
            }
            // Writes back any fields that were captured as extension data when this object was
            // read, after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a rename request. Unlike the switch with a default label used elsewhere, known
        /// fields end with continue and anything else falls out of the switch to the extension-data
        /// code below it.
        /// </summary>
        private static MsgModifyUserNameData Read(MsgModifyUserNameData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgModifyUserNameData local1 = new MsgModifyUserNameData();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        // The value is assigned unconditionally, so an explicit 0 on the wire does
                        // overwrite an existing CharacterId, unlike the null guard used for
                        // strings.
                        int num2 = source.ReadInt32();
                        instance.CharacterId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgModifyUserNameData local2 = new MsgModifyUserNameData();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.UserName = str;
                        }
                        continue;
                    }
                }
                // Only unmatched field numbers reach here, because cases 1 and 2 both continue the
                // loop; the object is created first so extension data always has a target.
                if (instance == null)
                {
                    MsgModifyUserNameData local4 = new MsgModifyUserNameData();
                    ProtoBuf.ProtoReader.NoteObject(local4, source);
                    instance = local4;
                }
                source.AppendExtensionData(instance);
            }
            // With no fields in the input the loop never ran, so the default object is built here
            // to keep the result non-null.
            if (instance == null)
            {
                MsgModifyUserNameData local5 = new MsgModifyUserNameData();
                ProtoBuf.ProtoReader.NoteObject(local5, source);
                instance = local5;
                return local5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a rename result as fields 1 Result, 2 ResultMsg and 3 UserName, every one a
        /// string omitted when null or empty.
        /// </summary>
        private static void Write(MsgModifyUserNameResult instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgModifyUserNameResult))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgModifyUserNameResult), instance.GetType());
            }
            string result = instance.Result;
            if (result != null)
            {
                if (!result.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (!resultMsg.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
                }
            }
            // Field 3 carries the name that the result reports; an empty name is skipped just like
            // the other strings.
            string userName = instance.UserName;
            if (userName != null)
            {
                if (!userName.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(userName, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the rename result written by the method above, using the same field numbers 1 to
        /// 3 and the same lazy creation and extension-data handling.
        /// </summary>
        private static MsgModifyUserNameResult Read(MsgModifyUserNameResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgModifyUserNameResult local1 = new MsgModifyUserNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        // Strings are read into a local first so that a null from the reader
                        // leaves the current value in place.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgModifyUserNameResult local2 = new MsgModifyUserNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.ResultMsg = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgModifyUserNameResult local3 = new MsgModifyUserNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.UserName = str;
                        }
                        continue;
                    }
                    default:
                        if (instance == null)
                        {
                            MsgModifyUserNameResult local4 = new MsgModifyUserNameResult();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        // Unknown field numbers, such as a field 4 produced by some other encoder,
                        // are preserved here instead of failing the read.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                MsgModifyUserNameResult local5 = new MsgModifyUserNameResult();
                ProtoBuf.ProtoReader.NoteObject(local5, source);
                instance = local5;
                return local5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a tower sweep request, which has a single varint field, CharacterId as field 1,
        /// plus retained unknown fields; a CharacterId of 0 yields an output with only extension
        /// data, possibly none.
        /// </summary>
        private static void Write(MsgMopUpFightTowerData instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgMopUpFightTowerData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMopUpFightTowerData), instance.GetType());
            }
            int characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the single-field sweep request; with only one known field an if/else stands in
        /// for a switch, with the else branch doing the extension-data work.
        /// </summary>
        private static MsgMopUpFightTowerData Read(MsgMopUpFightTowerData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is the only recognised number; its value replaces CharacterId even when
                // it is 0.
                if (num == 1)
                {
                    if (instance == null)
                    {
                        MsgMopUpFightTowerData local1 = new MsgMopUpFightTowerData();
                        ProtoBuf.ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    int num2 = source.ReadInt32();
                    instance.CharacterId = num2;
                }
                else
                {
                    // Every other field number lands here, so input carrying fields 2 or higher
                    // still yields a valid object with those fields kept as extension data.
                    if (instance == null)
                    {
                        MsgMopUpFightTowerData local2 = new MsgMopUpFightTowerData();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        instance = local2;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // An empty payload returns a new default sweep request instead of null.
            if (instance == null)
            {
                MsgMopUpFightTowerData local3 = new MsgMopUpFightTowerData();
                ProtoBuf.ProtoReader.NoteObject(local3, source);
                instance = local3;
                return local3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the sweep result: strings Result and ResultMsg as fields 1 and 2, then the int
        /// TowerFastFightStartTime as field 3 varint.
        /// </summary>
        private static void Write(MsgMopUpFightTowerResult instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgMopUpFightTowerResult))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMopUpFightTowerResult), instance.GetType());
            }
            string result = instance.Result;
            if (result != null)
            {
                if (!result.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (!resultMsg.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
                }
            }
            // The int is skipped when 0, so a reader sees no field 3 and keeps whatever value its
            // object already had; a value of 1000 would be written as tag byte 24 followed by
            // varint 0xE8 0x07.
            int towerFastFightStartTime = instance.TowerFastFightStartTime;
            if (towerFastFightStartTime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(towerFastFightStartTime, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the sweep result using fields 1 to 3, creating the object lazily and keeping
        /// unknown fields as extension data.
        /// </summary>
        private static MsgMopUpFightTowerResult Read(MsgMopUpFightTowerResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgMopUpFightTowerResult local1 = new MsgMopUpFightTowerResult();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgMopUpFightTowerResult local2 = new MsgMopUpFightTowerResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.ResultMsg = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgMopUpFightTowerResult local3 = new MsgMopUpFightTowerResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        // Field 3 is read as a plain Int32 varint and assigned even when 0,
                        // matching the varint encoding used by the writer.
                        int num2 = source.ReadInt32();
                        instance.TowerFastFightStartTime = num2;
                        continue;
                    }
                    default:
                        if (instance == null)
                        {
                            MsgMopUpFightTowerResult local4 = new MsgMopUpFightTowerResult();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                MsgMopUpFightTowerResult local5 = new MsgMopUpFightTowerResult();
                ProtoBuf.ProtoReader.NoteObject(local5, source);
                instance = local5;
                return local5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes an operation request as three varints: CharacterId field 1, OperateCode field 2
        /// and OperateSubCode field 3, each omitted when 0.
        /// </summary>
        private static void Write(MsgMoZunOperateData instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgMoZunOperateData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMoZunOperateData), instance.GetType());
            }
            int characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            // OperateCode and OperateSubCode are independent; a request with code 5 and sub-code 0
            // writes field 2 only, and the reader then keeps its own default for the sub-code.
            int operateCode = instance.OperateCode;
            if (operateCode != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(operateCode, dest);
            }
            int operateSubCode = instance.OperateSubCode;
            if (operateSubCode != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(operateSubCode, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the operation request. Cases 1 to 3 continue the loop directly; unmatched
        /// numbers fall through the switch to the extension-data branch after it.
        /// </summary>
        private static MsgMoZunOperateData Read(MsgMoZunOperateData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateData local1 = new MsgMoZunOperateData();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        // Each known int is assigned whatever the wire holds, including 0, so an
                        // explicit zero overwrites an earlier value during a merge.
                        int num2 = source.ReadInt32();
                        instance.CharacterId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateData local2 = new MsgMoZunOperateData();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        int num3 = source.ReadInt32();
                        instance.OperateCode = num3;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateData local3 = new MsgMoZunOperateData();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        int num4 = source.ReadInt32();
                        instance.OperateSubCode = num4;
                        continue;
                    }
                }
                // Only reached for field numbers other than 1, 2 and 3; the object is created here
                // if no known field preceded the unknown one.
                if (instance == null)
                {
                    MsgMoZunOperateData local4 = new MsgMoZunOperateData();
                    ProtoBuf.ProtoReader.NoteObject(local4, source);
                    instance = local4;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                MsgMoZunOperateData local5 = new MsgMoZunOperateData();
                ProtoBuf.ProtoReader.NoteObject(local5, source);
                instance = local5;
                return local5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the operation result. Fields 1 and 2 are strings, 3 and 5 are nested messages,
        /// and 4 and 6 are varints; they are emitted strictly in ascending field-number order,
        /// interleaving nested and scalar values.
        /// </summary>
        private static void Write(MsgMoZunOperateResult instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgMoZunOperateResult))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMoZunOperateResult), instance.GetType());
            }
            string result = instance.Result;
            if (result != null)
            {
                if (!result.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (!resultMsg.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
                }
            }
            // res is the same object as instance, held under a second local name; all remaining
            // fields are taken from it.
            MsgMoZunOperateResult res = instance;
            StructMoZunInfo moZunData = res.MoZunData;
            if (moZunData != null)
            {
                // Nested messages use the length-delimited wire type, the same one strings use, so
                // field 3 gets tag byte 26 followed by a length and the embedded bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed block for the nested message; the returned
                // token must be handed to EndSubItem on the same writer.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(moZunData, dest);
                // Dispatches to the StructMoZunInfo overload of Write, which writes that message's
                // own fields into the open block.
                Write(moZunData, dest);
                // Closing the block finalises the length of the nested message; skipping this call
                // would leave the outer stream with a malformed length prefix.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // OperateCode is written between the two nested messages, so the order of these blocks
            // must follow field numbers 3, 4, 5 and 6 and cannot be regrouped by type.
            int operateCode = res.OperateCode;
            if (operateCode != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(operateCode, dest);
            }
            // A null SweepRewards writes nothing for field 5; a non-null but empty one still
            // writes a header and a zero-length block.
            StructSweepRewards sweepRewards = res.SweepRewards;
            if (sweepRewards != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(sweepRewards, dest);
                Write(sweepRewards, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            int operateSubCode = res.OperateSubCode;
            if (operateSubCode != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(operateSubCode, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(res, dest);
        }

        /// <summary>
        /// Decodes the operation result, reading nested messages through the StructMoZunInfo and
        /// StructSweepRewards overloads of Read and keeping unknown fields as extension data.
        /// </summary>
        private static MsgMoZunOperateResult Read(MsgMoZunOperateResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local1 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local2 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.ResultMsg = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local3 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        // The current MoZunData is passed to the nested Read, so when field 3
                        // appears more than once, or the instance already holds data, later fields
                        // merge into the same nested object instead of replacing it.
                        StructMoZunInfo moZunData = instance.MoZunData;
                        // StartSubItem limits the reader to the nested message's length, which is
                        // what makes the nested Read loop stop at header 0 at the end of that
                        // block.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Any Read overload returns a non-null object, creating one when given
                        // null, so this always produces a value for the nested block.
                        moZunData = Read(moZunData, source);
                        // EndSubItem restores the outer message's bounds; it must follow the
                        // nested Read, or the outer loop would continue inside the wrong region.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        StructMoZunInfo info = moZunData;
                        // The null guard mirrors the string handling; since the nested Read never
                        // returns null, the assignment here happens for every field 3 seen.
                        if (info != null)
                        {
                            instance.MoZunData = info;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local4 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        int num2 = source.ReadInt32();
                        instance.OperateCode = num2;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local5 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        // Same merge pattern as field 3: the existing SweepRewards is handed to
                        // its Read overload and the returned object replaces the property.
                        StructSweepRewards sweepRewards = instance.SweepRewards;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        sweepRewards = Read(sweepRewards, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        StructSweepRewards local6 = sweepRewards;
                        if (local6 != null)
                        {
                            instance.SweepRewards = local6;
                        }
                        continue;
                    }
                    case 6:
                    {
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local7 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local7, source);
                            instance = local7;
                        }
                        // OperateSubCode arrives last by field number but is accepted in any
                        // order; protobuf fields can appear in any sequence on the wire.
                        int num3 = source.ReadInt32();
                        instance.OperateSubCode = num3;
                        continue;
                    }
                    // Field numbers outside 1 to 6 are stored as extension data so they survive a
                    // read followed by a write of the same object.
                    default:
                        if (instance == null)
                        {
                            MsgMoZunOperateResult local8 = new MsgMoZunOperateResult();
                            ProtoBuf.ProtoReader.NoteObject(local8, source);
                            instance = local8;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                MsgMoZunOperateResult local9 = new MsgMoZunOperateResult();
                ProtoBuf.ProtoReader.NoteObject(local9, source);
                instance = local9;
                return local9;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a new-mail notification result as two optional strings, Result in field 1 and
        /// ResultMsg in field 2; if both are null or empty only extension data is written.
        /// </summary>
        private static void Write(MsgNewMailResult instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNewMailResult))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNewMailResult), instance.GetType());
            }
            string result = instance.Result;
            if (result != null)
            {
                if (!result.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            string resultMsg = instance.ResultMsg;
            if (resultMsg != null)
            {
                if (!resultMsg.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(resultMsg, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the new-mail result from fields 1 and 2; any other number goes to extension
        /// data, and empty input still produces a default object.
        /// </summary>
        private static MsgNewMailResult Read(MsgNewMailResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgNewMailResult local1 = new MsgNewMailResult();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        // A null read result keeps the previous Result; a present but empty string
                        // does replace it with the empty string.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgNewMailResult local2 = new MsgNewMailResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.ResultMsg = str;
                        }
                        continue;
                    }
                    default:
                        if (instance == null)
                        {
                            MsgNewMailResult local3 = new MsgNewMailResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                MsgNewMailResult local4 = new MsgNewMailResult();
                ProtoBuf.ProtoReader.NoteObject(local4, source);
                instance = local4;
                return local4;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a new-player request: UserId field 1, NickName field 2 as a string, then
        /// Profession, Sex and Figure as varint fields 3, 4 and 5, each skipped when 0 or when the
        /// string is null or empty.
        /// </summary>
        private static void Write(MsgNewPlayerData instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNewPlayerData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNewPlayerData), instance.GetType());
            }
            int userId = instance.UserId;
            if (userId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(userId, dest);
            }
            string nickName = instance.NickName;
            if (nickName != null)
            {
                if (!nickName.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(nickName, dest);
                }
            }
            // Profession, Sex and Figure use the same zero-skip rule, so a value of 0 for any of
            // them is indistinguishable on the wire from an unset field.
            int num2 = instance.Profession;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            int sex = instance.Sex;
            if (sex != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(sex, dest);
            }
            int figure = instance.Figure;
            if (figure != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(figure, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the new-player request. Known fields 1 to 5 continue the loop from inside the
        /// switch; all other numbers fall through to the extension-data code after it.
        /// </summary>
        private static MsgNewPlayerData Read(MsgNewPlayerData instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerData local1 = new MsgNewPlayerData();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        int num2 = source.ReadInt32();
                        instance.UserId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerData local2 = new MsgNewPlayerData();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        // The nickname is applied only when the reader returns a non-null string,
                        // leaving any earlier nickname on a merged instance untouched otherwise.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.NickName = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerData local4 = new MsgNewPlayerData();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        int num3 = source.ReadInt32();
                        instance.Profession = num3;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerData local5 = new MsgNewPlayerData();
                            ProtoBuf.ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        int num4 = source.ReadInt32();
                        instance.Sex = num4;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerData local6 = new MsgNewPlayerData();
                            ProtoBuf.ProtoReader.NoteObject(local6, source);
                            instance = local6;
                        }
                        int num5 = source.ReadInt32();
                        instance.Figure = num5;
                        continue;
                    }
                }
                // Handles any field number above 5 or otherwise unmatched, making sure the object
                // exists before its extension data is appended.
                if (instance == null)
                {
                    MsgNewPlayerData local7 = new MsgNewPlayerData();
                    ProtoBuf.ProtoReader.NoteObject(local7, source);
                    instance = local7;
                }
                source.AppendExtensionData(instance);
            }
            // With no fields read, a default player request is created and registered here so the
            // caller never receives null.
            if (instance == null)
            {
                MsgNewPlayerData local8 = new MsgNewPlayerData();
                ProtoBuf.ProtoReader.NoteObject(local8, source);
                instance = local8;
                return local8;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the new-player result: Result and Message as string fields 1 and 2, then UserId
        /// and CharacterId as varint fields 3 and 4.
        /// </summary>
        private static void Write(MsgNewPlayerResult instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNewPlayerResult))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNewPlayerResult), instance.GetType());
            }
            string result = instance.Result;
            if (result != null)
            {
                if (!result.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(result, dest);
                }
            }
            // This type names its second string Message rather than ResultMsg, but it still
            // occupies field 2 and follows the same null-or-empty skip.
            string message = instance.Message;
            if (message != null)
            {
                if (!message.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(message, dest);
                }
            }
            // A UserId or CharacterId of 0 is not written, so a reader of this result sees those
            // fields only when they are non-zero.
            int userId = instance.UserId;
            if (userId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(userId, dest);
            }
            int characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the new-player result from fields 1 to 4, with lazy object creation,
        /// null-guarded strings and unknown fields kept as extension data.
        /// </summary>
        private static MsgNewPlayerResult Read(MsgNewPlayerResult instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerResult local1 = new MsgNewPlayerResult();
                            ProtoBuf.ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Result = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerResult local2 = new MsgNewPlayerResult();
                            ProtoBuf.ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.Message = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerResult local3 = new MsgNewPlayerResult();
                            ProtoBuf.ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        // UserId and CharacterId are assigned straight from the wire, including an
                        // explicit 0 if another encoder wrote one.
                        int num2 = source.ReadInt32();
                        instance.UserId = num2;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            MsgNewPlayerResult local4 = new MsgNewPlayerResult();
                            ProtoBuf.ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        int num3 = source.ReadInt32();
                        instance.CharacterId = num3;
                        continue;
                    }
                    default:
                        if (instance == null)
                        {
                            MsgNewPlayerResult local5 = new MsgNewPlayerResult();
                            ProtoBuf.ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                MsgNewPlayerResult local6 = new MsgNewPlayerResult();
                ProtoBuf.ProtoReader.NoteObject(local6, source);
                instance = local6;
                return local6;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a payment receipt notice as CharacterId in field 1 and ReceiptData in field 2,
        /// the receipt text being carried as an ordinary length-delimited string.
        /// </summary>
        private static void Write(MsgNoticeApplePayData instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNoticeApplePayData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNoticeApplePayData), instance.GetType());
            }
            int characterId = instance.CharacterId;
            if (characterId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(characterId, dest);
            }
            // The receipt string is copied to the stream as UTF-8 with a length prefix, so a long
            // receipt grows the message by its full byte length plus a multi-byte length varint;
            // an empty or null receipt is omitted entirely.
            string receiptData = instance.ReceiptData;
            if (receiptData != null)
            {
                if (!receiptData.Equals(string.Empty))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(receiptData, dest);
                }
            }
            // Any unknown fields retained from an earlier read of this notice are emitted after
            // the two known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
