/*
 * Asks for a lottery draw with a character id under tag 1 and a LotteryType int under tag 2. Both
 * are written as varints and skipped when zero.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  抽奖数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgLotteryDrawData")]
    public class MsgLotteryDrawData : global::ProtoBuf.IExtensible
    {
        public MsgLotteryDrawData() {}
        
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// LotteryType is a raw int with no enum behind it in this class, so the sender must pick
        /// values the receiver recognises. Type 0 is never sent and reads back as 0.
        /// </summary>
        private int _LotteryType = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"LotteryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int LotteryType
        {
            get { return _LotteryType; }
            set { _LotteryType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
