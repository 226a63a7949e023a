/*
 * Sends a request to join a guild dinner, naming the character under tag 1 and the dinner under
 * tag 2. Both are varints omitted when zero.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  加入请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgJoinGuildDinnerData")]
    public class MsgJoinGuildDinnerData : global::ProtoBuf.IExtensible
    {
        public MsgJoinGuildDinnerData() {}
        
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// The message carries no guild field, only this id. A dinner id of 3 goes out as the bytes
        /// 10 03, after the character field.
        /// </summary>
        private int _DinnerId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"DinnerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DinnerId
        {
            get { return _DinnerId; }
            set { _DinnerId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
