/*
 * Describes a pack change as a protobuf-net message. It holds a string result, two lists of
 * SturctItemInfo entries under tags 2 and 3, and a list of integer item ids under tag 4. All three
 * lists are readonly and are filled in place by the deserializer.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSysPackChangeResult")]
    public class MsgSysPackChangeResult : global::ProtoBuf.IExtensible {
        public MsgSysPackChangeResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        
        private readonly global::System.Collections.Generic.List<SturctItemInfo> _NewItemInfos = new global::System.Collections.Generic.List<SturctItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"NewItemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SturctItemInfo> NewItemInfos {
            get { return _NewItemInfos; }
        }
        
        /// <summary>
        /// Has the same element type as NewItemInfos but a separate tag, so an entry decoded into
        /// one list never lands in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SturctItemInfo> _ItemInfos = new global::System.Collections.Generic.List<SturctItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"ItemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SturctItemInfo> ItemInfos {
            get { return _ItemInfos; }
        }
        
        /// <summary>
        /// Not packed: each id is written with its own tag and varint, so three ids cost three tag
        /// bytes plus their values. An empty list writes nothing and decodes to an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ItemIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemIds {
            get { return _ItemIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
