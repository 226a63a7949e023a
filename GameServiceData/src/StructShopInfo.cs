/*
 * Holds a shop's entries as a repeated StructShopItemInfo list under tag 1 for protobuf-net.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructShopInfo")]
    public partial class StructShopInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list reference is fixed at construction, so it is never null. Deserializing appends
        /// each decoded entry, and an empty list produces no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructShopItemInfo> _ShopItems = new global::System.Collections.Generic.List<StructShopItemInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructShopItemInfo> ShopItems
        {
            get { return _ShopItems; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
