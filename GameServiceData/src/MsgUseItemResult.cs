/*
 * Reports the outcome of using an item. It holds a result string, an informational string, three
 * integers describing the item type and its effect, and a repeated list of StructLootInfo entries
 * under tag 6. Scalar fields equal to their defaults are omitted, and the loot list is filled in
 * place on decode.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgUseItemResult")]
    public class MsgUseItemResult : global::ProtoBuf.IExtensible {
        public MsgUseItemResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Named ResultInfo here, where other replies call their second string ResultMsg; only the
        /// tag number 2 matters on the wire.
        /// </summary>
        private string _ResultInfo = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultInfo
        {
            get { return _ResultInfo; }
            set { _ResultInfo = value; }
        }
        private int _ItemType = 0;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        /// <summary>
        /// EffectType and EffectValue are independent varints that this class does not tie
        /// together; both default to 0 and are omitted at 0.
        /// </summary>
        private int _EffectType = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"EffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EffectType
        {
            get { return _EffectType; }
            set { _EffectType = value; }
        }
        private int _EffectValue = 0;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EffectValue
        {
            get { return _EffectValue; }
            set { _EffectValue = value; }
        }
        
        /// <summary>
        /// Readonly and getter-only, so protobuf-net adds decoded entries to this list. Each entry
        /// is its own length-prefixed sub-message under tag 6, and an empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructLootInfo> _LootInfo = new global::System.Collections.Generic.List<StructLootInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"LootInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructLootInfo> LootInfo {
            get { return _LootInfo; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
