/*
 * Sends a guild search as two integers: the requesting character under tag 1 and a guild id under
 * tag 2. Each is a varint that is omitted when zero.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  搜索行会
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuildSearchData")]
    public class MsgGuildSearchData : global::ProtoBuf.IExtensible
    {
        public MsgGuildSearchData() {}
        
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// Because 0 is the declared default it is never sent, so a search with GuildId 0 arrives
        /// exactly like one with no guild id. A value of 5 travels as the bytes 10 05.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
