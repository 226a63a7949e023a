/*
 * Requests a guild sign-in for one character; the only field is a varint under tag 1.
 */
using System;
using ProtoBuf;
namespace game.service.data
{
    /// <summary>
    ///  签到
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuildSignInData")]
    public class MsgGuildSignInData : global::ProtoBuf.IExtensible
    {
        public MsgGuildSignInData() {}
        
        /// <summary>
        /// Setting this to 0 produces an empty message, because protobuf-net skips a member equal
        /// to its DefaultValue. The receiver then reads 0 from the field initializer.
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
