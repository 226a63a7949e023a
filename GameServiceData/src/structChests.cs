/*
 * Holds a chest's contents for protobuf-net: two int amounts on tags 1 and 2 and a repeated
 * StructLootInfo list on tag 3.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"structChests")]
    public class structChests : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Coin and Gold default to 0 and are then left off the wire, so a chest with no currency
        /// writes only its loot entries.
        /// </summary>
        private int _Coin = default(int);
        private int _Gold = default(int);
        /// <summary>
        /// The loot list is never null; reading appends one entry per tag-3 field, in the order the
        /// entries appear.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructLootInfo> _LootInfo = new global::System.Collections.Generic.List<StructLootInfo>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Coin {
            get { return _Coin; }
            set { _Coin = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gold {
            get { return _Gold; }
            set { _Gold = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"LootInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructLootInfo> LootInfo {
            get { return _LootInfo; }
        }

        /// <summary>
        /// Keeps fields with unknown tags so they are written back unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
