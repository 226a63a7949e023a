/*
 * Groups one piece of equipment's attributes for protobuf-net: two repeated StructAttribute lists
 * on tags 1 and 2 and an optional StructGodProperty on tag 3.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructEquipAttribute")]
    public class StructEquipAttribute : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Both lists are created here and exposed without setters, so callers add to them in
        /// place. An empty list puts nothing on the wire, and reading appends one entry per
        /// matching tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructAttribute> _BaseAttribute = new global::System.Collections.Generic.List<StructAttribute>();
        private readonly global::System.Collections.Generic.List<StructAttribute> _AdditionAttribute = new global::System.Collections.Generic.List<StructAttribute>();
        /// <summary>
        /// GodProperty stays null unless it is set or read from a tag-3 field, so callers must
        /// check it before use.
        /// </summary>
        private StructGodProperty _GodProperty = null;

        [global::ProtoBuf.ProtoMember(1, Name = @"BaseAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructAttribute> BaseAttribute {
            get { return _BaseAttribute; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"AdditionAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructAttribute> AdditionAttribute {
            get { return _AdditionAttribute; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GodProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructGodProperty GodProperty {
            get { return _GodProperty; }
            set { _GodProperty = value; }
        }

        /// <summary>
        /// Keeps fields with unknown tags so they survive a round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
