/*
 * Protobuf-net request contract holding a single integer, CharacterId, as tag 1 in varint form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEnterOutWordBossData")]
    public class MsgEnterOutWordBossData : IExtensible
    {
    
        private int _CharacterId = default(int);
        /// <summary>
        /// A value of 0 equals the default and is not serialized, so an unset id and an id of 0
        /// look the same to the receiver.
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
