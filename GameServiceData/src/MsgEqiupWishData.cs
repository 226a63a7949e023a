/*
 * Protobuf-net request contract carrying three integers, CharacterId, ItemId and WishPosition,
 * under tags 1 to 3 as varints. Each one that is 0 is omitted from the encoded message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEqiupWishData")]
    public class MsgEqiupWishData : IExtensible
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
        [ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _WishPosition = default(int);
        /// <summary>
        /// WishPosition is skipped on the wire when it is 0, just like the other two fields. A
        /// receiver therefore cannot tell a position of 0 from one that was never set.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"WishPosition", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int WishPosition
        {
            get { return _WishPosition; }
            set { _WishPosition = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the store for unrecognised fields. When none exists and createIfMissing is
        /// false, nothing is allocated.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
