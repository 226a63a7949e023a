/*
 * Protobuf-net request contract carrying two integers, CharacterId and BossGuanQia, under tags 1
 * and 2 as varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgFastFightBossData")]
    public class MsgFastFightBossData : IExtensible
    {
    
        private int _CharacterId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _BossGuanQia = default(int);
        /// <summary>
        /// BossGuanQia defaults to 0 and is omitted when 0. Under TwosComplement a negative value
        /// would take ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"BossGuanQia", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BossGuanQia
        {
            get { return _BossGuanQia; }
            set { _BossGuanQia = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
