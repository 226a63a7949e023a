/*
 * Protobuf-net request contract holding a single integer, CharacterId, as tag 1 in varint form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEventsData")]
    public class MsgEventsData : IExtensible
    {
    
        private int _CharacterId = default(int);
        /// <summary>
        /// With a default of 0, an id of 0 produces an empty payload for this field.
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
