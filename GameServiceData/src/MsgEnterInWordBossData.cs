/*
 * Protobuf-net request contract holding a single integer, CharacterId, as tag 1 in varint form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEnterInWordBossData")]
    public class MsgEnterInWordBossData : IExtensible
    {
    
        private int _CharacterId = default(int);
        /// <summary>
        /// With a default of 0, a CharacterId of 0 is left off the wire and still reads back as 0.
        /// A negative id takes ten bytes under TwosComplement.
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
