/*
 * Carries one shop's state for a character as a protobuf-net message: three int counters and a
 * refresh-time string on tags 1 to 4, and a nested StructShopInfo on tag 5. The nested member
 * starts null. A message without tag 5 leaves it null, so code reading ShopItems after a
 * deserialize must check it first.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructCharacterShopInfo")]
    public class StructCharacterShopInfo : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        private int _ShopId = default(int);
        private int _RefreshCounts = default(int);
        /// <summary>
        /// CanUseFreeRefesh is an int rather than a bool; any value round-trips, and only 0 is
        /// omitted.
        /// </summary>
        private int _CanUseFreeRefesh = default(int);
        /// <summary>
        /// SysRefreshTime is kept as text and not parsed here.
        /// </summary>
        private string _SysRefreshTime = "";
        /// <summary>
        /// A null ShopItems is not written at all. When tag 5 is present, protobuf-net builds a
        /// StructShopInfo and fills it from the embedded length-prefixed message.
        /// </summary>
        private StructShopInfo _ShopItems = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopId {
            get { return _ShopId; }
            set { _ShopId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RefreshCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RefreshCounts {
            get { return _RefreshCounts; }
            set { _RefreshCounts = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CanUseFreeRefesh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CanUseFreeRefesh {
            get { return _CanUseFreeRefesh; }
            set { _CanUseFreeRefesh = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SysRefreshTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SysRefreshTime {
            get { return _SysRefreshTime; }
            set { _SysRefreshTime = value; }
        }

        /// <summary>
        /// When reading into an object whose ShopItems is already set, protobuf-net merges the
        /// incoming sub-message into that existing instance instead of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructShopInfo ShopItems {
            get { return _ShopItems; }
            set { _ShopItems = value; }
        }

        /// <summary>
        /// Holds fields with tags outside 1 to 5 so they are written back unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
