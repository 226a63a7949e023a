/*
 * Protobuf-net contract for a reply with two string fields and a repeated list of StructLootInfo
 * entries under tags 1 to 3. Fields the reader does not recognise are kept in an extension object,
 * so they survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEnergyLotteryResult")]
    public class MsgEnergyLotteryResult : IExtensible
    {
    
        private string _Result = "";
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// The list has no setter, so protobuf-net fills tag 3 by adding to this same instance. An
        /// empty list writes nothing and comes back empty, never null.
        /// </summary>
        private readonly List<StructLootInfo> _LootInfo = new List<StructLootInfo>();
        [ProtoMember(3, Name=@"LootInfo", DataFormat = DataFormat.Default)]
        public List<StructLootInfo> LootInfo
        {
            get { return _LootInfo; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
