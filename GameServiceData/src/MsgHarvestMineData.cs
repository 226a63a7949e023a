/*
 * Asks to harvest a mine, naming the character under tag 1 and the mine under tag 2. Both are
 * plain varints that are skipped when zero.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  采集
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgHarvestMineData")]
    public class MsgHarvestMineData : global::ProtoBuf.IExtensible
    {
        public MsgHarvestMineData() {}
        
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// A MineId of 0 looks the same on the wire as an unset one, so the receiver gets 0 either
        /// way. An id of 7 encodes as the bytes 10 07.
        /// </summary>
        private int _MineId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"MineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MineId
        {
            get { return _MineId; }
            set { _MineId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
