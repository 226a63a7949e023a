/*
 * Reports a harvest as a result string and a message string, then the template id, count and exp
 * of the mined item under tags 3 to 5, then a repeated StructLootInfo list under tag 6. The
 * scalars are optional and dropped when zero or empty. The list is owned by the instance, fixed at
 * construction and filled with Add.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  采集返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgHarvestMineResult")]
    public class MsgHarvestMineResult : global::ProtoBuf.IExtensible
    {
        public MsgHarvestMineResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// A template id of 0 is not written, so receivers see 0 both for no value and for a real
        /// template id of 0.
        /// </summary>
        private int _MineItemTempleteId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MineItemTempleteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MineItemTempleteId
        {
            get { return _MineItemTempleteId; }
            set { _MineItemTempleteId = value; }
        }
        private int _MineItemNums = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"MineItemNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MineItemNums
        {
            get { return _MineItemNums; }
            set { _MineItemNums = value; }
        }
        /// <summary>
        /// MineExp is a signed int sent as a varint. A value of 1000 takes the two bytes E8 07
        /// after its key byte 28.
        /// </summary>
        private int _MineExp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"MineExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MineExp
        {
            get { return _MineExp; }
            set { _MineExp = value; }
        }
        /// <summary>
        /// Loot entries are nested messages, each written under tag 6 in list order and read back
        /// in the same order. No loot means no bytes for this field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructLootInfo> _LootInfo = new global::System.Collections.Generic.List<StructLootInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"LootInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructLootInfo> LootInfo
        {
            get { return _LootInfo; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
