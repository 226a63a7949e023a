/*
 * Requests lottery initialisation for one character, using the same tag-1 character field as the
 * draw request but without a lottery type.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  抽奖初始化
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgLotteryDrawInitData")]
    public class MsgLotteryDrawInitData : global::ProtoBuf.IExtensible
    {
        public MsgLotteryDrawInitData() {}
        
        /// <summary>
        /// A character id of 42 is sent as the bytes 08 2A, while an id of 0 leaves the message
        /// empty.
        /// </summary>
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
