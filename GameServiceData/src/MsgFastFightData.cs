using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    /// Protobuf-net request contract carrying two integers, CharacterId and FightType, under tags 1
    /// and 2 as varints.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MsgFastFightData")]
    public class MsgFastFightData : IExtensible
    {
    
        private int _CharacterId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _FightType = default(int);
/// <summary>
/// FightType is tag 2 and defaults to 0. A FightType of 0 is not written, so the receiver sees the
/// same thing whether it was set to 0 or never set.
/// </summary>
[ProtoMember(2, IsRequired = false, Name=@"FightType", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
public int FightType
{
    get { return _FightType; }
    set { _FightType = value; }
}
private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
