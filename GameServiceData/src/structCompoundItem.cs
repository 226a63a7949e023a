/*
 * Describes a compound item by template id and quality for protobuf-net, using wire tags 2 and 3.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"structCompoundItem")]
    public class structCompoundItem : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// No member here uses tag 1, so a tag-1 field on the wire is not mapped to a property and
        /// is held in the extension slot instead.
        /// </summary>
        private int _ItemTempletId = default(int);
        private int _ItemQuality = default(int);

        /// <summary>
        /// ItemTempletId is written with the key (2 &lt;&lt; 3) | 0 = 0x10, so moving it to another
        /// tag breaks reading of data written with this one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemTempletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemTempletId {
            get { return _ItemTempletId; }
            set { _ItemTempletId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ItemQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemQuality {
            get { return _ItemQuality; }
            set { _ItemQuality = value; }
        }

        /// <summary>
        /// Keeps unmapped fields, including any on tag 1, for round trips.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
