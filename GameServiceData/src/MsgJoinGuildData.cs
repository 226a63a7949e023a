/*
 * Carries a guild-join request as three varint fields under tags 1 to 3: the character, the guild
 * id and an IsCancel value.
 */
using System;
using ProtoBuf;
 namespace game.service.data {

    /// <summary>
    ///  加入行会请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgJoinGuildData")]
    public class MsgJoinGuildData : global::ProtoBuf.IExtensible
    {
        public MsgJoinGuildData() {}
        
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// GuildId 0 is never written, so it cannot be told apart from a missing guild id.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// IsCancel is an int rather than a bool, so any value can be sent. Only a nonzero value
        /// reaches the wire; for example, 1 is sent as the bytes 18 01. The reply type carries a
        /// field of the same name.
        /// </summary>
        private int _IsCancel = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"IsCancel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsCancel
        {
            get { return _IsCancel; }
            set { _IsCancel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
