/*
 * Pairs a guild id with a request time as two optional int fields, tags 1 and 2, for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructUserRequestGuild")]
    public partial class StructUserRequestGuild : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _GuildId = default(int);
        /// <summary>
        /// Zero is not written and reads back as zero when the field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private int _RequestTime = default(int);
        /// <summary>
        /// Stored as a 32-bit int with no conversion. Zero means unset on the wire, since a zero
        /// value is never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RequestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RequestTime
        {
            get { return _RequestTime; }
            set { _RequestTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
