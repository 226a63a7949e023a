/*
 * Protobuf-net request contract holding a single integer, CharacterId, as tag 1 in varint form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgExitGuildData")]
    public class MsgExitGuildData : IExtensible
    {
    
        private int _CharacterId = default(int);
        /// <summary>
        /// An id of 0 matches the default and is not written to the stream.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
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
