/*
 * Protobuf-net request contract carrying two integers, CharacterId and ItemId, under tags 1 and 2.
 * Each one that is 0 is left out of the encoded message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEqiupWishResetData")]
    public class MsgEqiupWishResetData : IExtensible
    {
    
        private int _CharacterId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _ItemId = default(int);
        /// <summary>
        /// ItemId uses tag 2. Renumbering it would break decoding of messages built with tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
