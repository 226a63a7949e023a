/*
 * Describes one loot entry as six optional int fields on wire tags 1 to 6, each a plain get/set
 * property with 0 as both initializer and declared default. No logic links the fields. Because a
 * zero is never written, a reader cannot tell a field set to 0 from one that was never sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructLootInfo")]
    public class StructLootInfo : IExtensible
    {
        private int _ItemId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// Counts are signed varints. A negative ItemCount is accepted and encoded in ten bytes,
        /// since nothing here limits the range.
        /// </summary>
        private int _ItemCount = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private int _Coin = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Coin", DataFormat = DataFormat.TwosComplement)]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _ItemQuality = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"ItemQuality", DataFormat = DataFormat.TwosComplement)]
        public int ItemQuality
        {
            get { return _ItemQuality; }
            set { _ItemQuality = value; }
        }
        private int _LootType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"LootType", DataFormat = DataFormat.TwosComplement)]
        public int LootType
        {
            get { return _LootType; }
            set { _LootType = value; }
        }
        private int _PetTempletId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"PetTempletId", DataFormat = DataFormat.TwosComplement)]
        public int PetTempletId
        {
            get { return _PetTempletId; }
            set { _PetTempletId = value; }
        }
        /// <summary>
        /// Keeps tags above 6 seen while reading, so they are written again unchanged. The library
        /// creates it lazily on first need.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
