/*
 * Converts a set of game request and result messages to and from protocol buffer wire format, as
 * private Write and Read overloads inside a protobuf-net TypeModel. Each Write overload emits its
 * fields in ascending field-number order, skipping integers equal to zero and strings that are
 * null or empty, and finally re-emits any extension data kept on the instance. Each Read overload
 * loops over field headers until the reader reports none left, creating the target instance lazily
 * and merging into an existing one when it is passed in. Nested messages are wrapped in a
 * StartSubItem/EndSubItem pair around the matching overload for that type. The overloads keep no
 * state of their own; all position and context live in the ProtoReader or ProtoWriter that is
 * passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
        /// <summary>
        /// Decodes MsgBuyBlackMarketGoodsData by overlaying the fields found on the wire onto
        /// instance, so a non-null argument is merged into rather than replaced. Fields 1 to 3 are
        /// all varint int32 values: CharacterId, Id and ItemId.
        /// </summary>
        private static MsgBuyBlackMarketGoodsData Read(MsgBuyBlackMarketGoodsData instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Fields may arrive in any order, and a field that appears twice
            // keeps its last value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when a field actually arrives, and
                        // NoteObject registers it with the reader so that reference tracking can
                        // resolve it later. The same guard is repeated in every case because any
                        // field may be the first one seen.
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsData(); ProtoReader.NoteObject(instance,source);}
                        // As a worked example, CharacterId = 150 arrives as tag byte 0x08 (field 1
                        // shifted left by 3, wire type 0), followed by the varint bytes 0x96 0x01.
                        instance.CharacterId = source.ReadInt32();
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsData(); ProtoReader.NoteObject(instance,source);}
                        instance.Id = source.ReadInt32();
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsData(); ProtoReader.NoteObject(instance,source);}
                        instance.ItemId = source.ReadInt32();
                        break;
                    // An unknown field number is not discarded. AppendExtensionData copies its raw
                    // bytes onto the instance, so that a later Write of the same object can emit
                    // them again unchanged.
                    default:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsData(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty payload still yields a fresh, registered object, never null, so callers can
            // rely on getting back an instance with all fields left at their defaults.
            if(instance == null) {instance=new MsgBuyBlackMarketGoodsData(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgBuyBlackMarketGoodsResult as Result (field 1, string), ResultMsg (field 2,
        /// string) and Id (field 3, varint).
        /// </summary>
        private static void Write(MsgBuyBlackMarketGoodsResult instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance throws here, because its extra
            // members would have no field numbers in this layout.
            if(instance.GetType()!=typeof(MsgBuyBlackMarketGoodsResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyBlackMarketGoodsResult), instance.GetType());
            string tmp0 = instance.Result;
            // Null and "" both produce no bytes at all. The Read side then never assigns Result,
            // so after a round trip it holds whatever the constructor set, not necessarily "".
            if(tmp0 != null && tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0,dest);
            }
            string tmp1 = instance.ResultMsg;
            if(tmp1 != null && tmp1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1,dest);
            }
            int tmp2 = instance.Id;
            // Zero is treated as the default value and omitted. A round trip of 0 therefore
            // depends on the property defaulting to 0 when the object is constructed. By the
            // protobuf standard, a negative int32 written as a varint is sign-extended to ten
            // bytes.
            if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2,dest);
            }
            // This is written last, so any unknown fields captured by an earlier Read follow after
            // the known ones. Readers accept fields in any order, so this placement is harmless.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Mirrors the Write overload above for MsgBuyBlackMarketGoodsResult, using the same field
        /// numbers 1 to 3 and the same merge-into-instance behaviour.
        /// </summary>
        private static MsgBuyBlackMarketGoodsResult Read(MsgBuyBlackMarketGoodsResult instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp0 = source.ReadString();
                        // The null check means a string missing from the payload never overwrites
                        // an existing value when merging. An empty string that is present on the
                        // wire is still assigned.
                        if (tmp0 != null) instance.Result = tmp0;
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) instance.ResultMsg = tmp1;
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsResult(); ProtoReader.NoteObject(instance,source);}
                        instance.Id = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgBuyBlackMarketGoodsResult(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgBuyBlackMarketGoodsResult(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes a request that carries only CharacterId, as field 1. If that value is 0, only
        /// extension data, if any, is written, so the message can be empty.
        /// </summary>
        private static void Write(MsgBuyCoinData instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgBuyCoinData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyCoinData), instance.GetType());
            int tmp0 = instance.CharacterId;
            if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgBuyCoinData. An empty input returns a new instance with CharacterId left at
        /// its default value.
        /// </summary>
        private static MsgBuyCoinData Read(MsgBuyCoinData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgBuyCoinData(); ProtoReader.NoteObject(instance,source);}
                        instance.CharacterId = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgBuyCoinData(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgBuyCoinData(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgBuyCoinResult. Fields 1 and 2 are the shared Result and ResultMsg strings,
        /// followed by BuyGetCoin as field 3 and BuyCoinTimes as field 4, both varints.
        /// </summary>
        private static void Write(MsgBuyCoinResult instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgBuyCoinResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyCoinResult), instance.GetType());
            string tmp0 = instance.Result;
            if(tmp0 != null && tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0,dest);
            }
            string tmp1 = instance.ResultMsg;
            if(tmp1 != null && tmp1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1,dest);
            }
            int tmp2 = instance.BuyGetCoin;
            if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2,dest);
            }
            int tmp3 = instance.BuyCoinTimes;
            // BuyCoinTimes is subject to the same zero-skipping rule as the other integers, so a
            // count of 0 is never sent and a reader sees it only as the absent default.
            if(tmp3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp3,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgBuyCoinResult, with fields 1 to 4 mapped back exactly as the Write overload
        /// above assigns them.
        /// </summary>
        private static MsgBuyCoinResult Read(MsgBuyCoinResult instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp0 = source.ReadString();
                        if (tmp0 != null) instance.Result = tmp0;
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) instance.ResultMsg = tmp1;
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
                        instance.BuyGetCoin = source.ReadInt32();
                        break;
                    case 4:
                        if(instance==null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
                        instance.BuyCoinTimes = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgBuyCoinResult(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgClearTimeMineData, with CharacterId as field 1 and MineId as field 2, both
        /// varints.
        /// </summary>
        private static void Write(MsgClearTimeMineData instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgClearTimeMineData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgClearTimeMineData), instance.GetType());
            int tmp0 = instance.CharacterId;
            if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0,dest);
            }
            int tmp1 = instance.MineId;
            if(tmp1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp1,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgClearTimeMineData. Any field number other than 1 or 2 is kept as extension
        /// data rather than rejected.
        /// </summary>
        private static MsgClearTimeMineData Read(MsgClearTimeMineData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgClearTimeMineData(); ProtoReader.NoteObject(instance,source);}
                        instance.CharacterId = source.ReadInt32();
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgClearTimeMineData(); ProtoReader.NoteObject(instance,source);}
                        instance.MineId = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgClearTimeMineData(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgClearTimeMineData(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgClearTimeMineResult, with fields 1 to 5 as Result, ResultMsg, MineId,
        /// ExpendGold and MinersClearCDTimes. Each integer in this message is omitted when it
        /// equals 0.
        /// </summary>
        private static void Write(MsgClearTimeMineResult instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgClearTimeMineResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgClearTimeMineResult), instance.GetType());
            string tmp0 = instance.Result;
            if(tmp0 != null && tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0,dest);
            }
            string tmp1 = instance.ResultMsg;
            if(tmp1 != null && tmp1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1,dest);
            }
            int tmp2 = instance.MineId;
            if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2,dest);
            }
            int tmp3 = instance.ExpendGold;
            if(tmp3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp3,dest);
            }
            int tmp4 = instance.MinersClearCDTimes;
            if(tmp4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp4,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgClearTimeMineResult. The field numbers must stay in step with the Write
        /// overload above, since a mismatch would silently send values into extension data or into
        /// the wrong property.
        /// </summary>
        private static MsgClearTimeMineResult Read(MsgClearTimeMineResult instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp0 = source.ReadString();
                        if (tmp0 != null) instance.Result = tmp0;
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) instance.ResultMsg = tmp1;
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        instance.MineId = source.ReadInt32();
                        break;
                    case 4:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        instance.ExpendGold = source.ReadInt32();
                        break;
                    case 5:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        instance.MinersClearCDTimes = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgClearTimeMineResult(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgCompoundItemData: CharacterId as field 1 and ItemIdList as a repeated int32
        /// in field 2.
        /// </summary>
        private static void Write(MsgCompoundItemData instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgCompoundItemData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgCompoundItemData), instance.GetType());
            int tmp0 = instance.CharacterId;
            if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0,dest);
            }
            List<int> tmp1 = instance.ItemIdList;
            // A null list writes nothing, and so does an empty list. The reader cannot tell these
            // two cases apart.
            if(tmp1 != null)
            {
                foreach(int tmp2 in tmp1)
                {
                    // Elements are written unpacked, with a header before every value, so the list
                    // [3, 270] becomes 10 03 10 8E 02. Zero elements are kept here, unlike scalar
                    // fields, so list order and length survive the round trip.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp2,dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgCompoundItemData. Field 2 repeats and may arrive either unpacked or packed.
        /// </summary>
        private static MsgCompoundItemData Read(MsgCompoundItemData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgCompoundItemData(); ProtoReader.NoteObject(instance,source);}
                        instance.CharacterId = source.ReadInt32();
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgCompoundItemData(); ProtoReader.NoteObject(instance,source);}
                        // Values are accumulated into the instance's existing list when it has
                        // one, so merging appends to the list instead of replacing it.
                        List<int> tmp0 = instance.ItemIdList;
                        if(tmp0==null) {tmp0=new List<int>();}
                        // Wire type String on a repeated scalar means the packed form: one
                        // length-prefixed block of back-to-back varints. Any other wire type is
                        // the unpacked form, one header per value.
                        if(source.WireType != WireType.String)
                        {
                            int num1 = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number. This keeps consecutive unpacked elements in a
                            // single pass and leaves any other field for the outer loop.
                            do tmp0.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(num1));
                        }
                        else
                        {
                            // In the packed form the same list [3, 270] arrives as 12 03 03 8E 02,
                            // where tag 0x12 is field 2 with wire type 2 and the length is 3
                            // bytes. HasSubValue keeps reading varints until the length is used
                            // up.
                            SubItemToken token0 = ProtoReader.StartSubItem(source);
                            while(ProtoReader.HasSubValue(WireType.Variant, source)) tmp0.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token0, source);
                        }
                        break;
                    default:
                        if(instance==null) {instance=new MsgCompoundItemData(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgCompoundItemData(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgCompoundItemResult, which nests a SturctItemInfo message as field 2 between
        /// the Result string and three varint counters.
        /// </summary>
        private static void Write(MsgCompoundItemResult instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgCompoundItemResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgCompoundItemResult), instance.GetType());
            string tmp0 = instance.Result;
            if(tmp0 != null && tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0,dest);
            }
            SturctItemInfo tmp1 = instance.EquipmentInfo;
            if(tmp1 != null)
            {
                // A nested message uses wire type String, meaning it is length-prefixed.
                // StartSubItem must be called before the inner Write and EndSubItem after it,
                // since EndSubItem completes the prefix for the bytes written in between.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token0 = ProtoWriter.StartSubItem(tmp1, dest);
                // This resolves to the Write overload for SturctItemInfo, which is expected to
                // follow the same pattern as the overloads in this class.
                Write(tmp1, dest);
                ProtoWriter.EndSubItem(token0, dest);
            }
            int tmp2 = instance.GetEnergy;
            if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2,dest);
            }
            int tmp3 = instance.Energy;
            if(tmp3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp3,dest);
            }
            int tmp4 = instance.StrengthenItems;
            if(tmp4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp4,dest);
            }
            // GetEnergy, Energy and StrengthenItems, in fields 3 to 5, come before this. A null
            // EquipmentInfo is simply left out.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgCompoundItemResult, including the nested SturctItemInfo carried in field 2.
        /// </summary>
        private static MsgCompoundItemResult Read(MsgCompoundItemResult instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp0 = source.ReadString();
                        if (tmp0 != null) instance.Result = tmp0;
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        // The current EquipmentInfo is passed to the nested Read so a repeated
                        // field 2 merges into the same object. Given a null argument, the
                        // SturctItemInfo overload returns a new one.
                        SturctItemInfo tmp1 = instance.EquipmentInfo;
                        // StartSubItem limits the reader to the nested message's length, so the
                        // inner loop stops at its end. EndSubItem must then be called to restore
                        // the outer limit before the next field is read.
                        SubItemToken tmp2 = ProtoReader.StartSubItem(source);
                        SturctItemInfo tmp3 = Read(tmp1, source);
                        ProtoReader.EndSubItem(tmp2, source);
                        tmp1 = tmp3;
                        // The value is assigned only when it is non-null, so a nested read that
                        // returns null never clears an existing EquipmentInfo.
                        if (tmp1 != null) instance.EquipmentInfo = tmp1;
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        instance.GetEnergy = source.ReadInt32();
                        break;
                    case 4:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        instance.Energy = source.ReadInt32();
                        break;
                    case 5:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        instance.StrengthenItems = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgCompoundItemResult(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgCompoundPetData, with CharacterId as field 1 and PetTempletId as field 2.
        /// </summary>
        private static void Write(MsgCompoundPetData instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgCompoundPetData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgCompoundPetData), instance.GetType());
            int tmp0 = instance.CharacterId;
            if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0,dest);
            }
            int tmp1 = instance.PetTempletId;
            if(tmp1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp1,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgCompoundPetData, which is the exact mirror of the Write overload above it.
        /// </summary>
        private static MsgCompoundPetData Read(MsgCompoundPetData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgCompoundPetData(); ProtoReader.NoteObject(instance,source);}
                        instance.CharacterId = source.ReadInt32();
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgCompoundPetData(); ProtoReader.NoteObject(instance,source);}
                        instance.PetTempletId = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgCompoundPetData(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgCompoundPetData(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgCompoundPetResult. It uses the same Result/ResultMsg layout in fields 1 and 2
        /// as the other result messages, with PetTempletId as field 3.
        /// </summary>
        private static void Write(MsgCompoundPetResult instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgCompoundPetResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgCompoundPetResult), instance.GetType());
            string tmp0 = instance.Result;
            if(tmp0 != null && tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0,dest);
            }
            string tmp1 = instance.ResultMsg;
            if(tmp1 != null && tmp1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1,dest);
            }
            int tmp2 = instance.PetTempletId;
            if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2,dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes MsgCompoundPetResult. Strings that are missing from the payload leave the
        /// existing values untouched.
        /// </summary>
        private static MsgCompoundPetResult Read(MsgCompoundPetResult instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance==null) {instance=new MsgCompoundPetResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp0 = source.ReadString();
                        if (tmp0 != null) instance.Result = tmp0;
                        break;
                    case 2:
                        if(instance==null) {instance=new MsgCompoundPetResult(); ProtoReader.NoteObject(instance,source);}
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) instance.ResultMsg = tmp1;
                        break;
                    case 3:
                        if(instance==null) {instance=new MsgCompoundPetResult(); ProtoReader.NoteObject(instance,source);}
                        instance.PetTempletId = source.ReadInt32();
                        break;
                    default:
                        if(instance==null) {instance=new MsgCompoundPetResult(); ProtoReader.NoteObject(instance,source);}
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) {instance=new MsgCompoundPetResult(); ProtoReader.NoteObject(instance,source);}
            return instance;
        }
        
        /// <summary>
        /// Encodes MsgConvertCDKeyData, with CharacterId as a varint in field 1 and CDKey as a
        /// string in field 2.
        /// </summary>
        private static void Write(MsgConvertCDKeyData instance, ProtoWriter dest)
        {
            if(instance.GetType()!=typeof(MsgConvertCDKeyData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgConvertCDKeyData), instance.GetType());
            int tmp0 = instance.CharacterId;
            if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0,dest);
            }
            string tmp1 = instance.CDKey;
            // An empty key is not sent, so on the receiving side it cannot be distinguished from a
            // key that was never set.
            if(tmp1 != null && tmp1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1,dest);
            }
            // Extension data copied from an earlier decode is appended after the known fields, so
            // unrecognised fields pass through the round trip unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
