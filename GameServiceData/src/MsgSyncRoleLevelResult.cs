#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncRoleLevelResult")]
    public class MsgSyncRoleLevelResult : global::ProtoBuf.IExtensible {
        public MsgSyncRoleLevelResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _Level = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net a store that is created only when asked for and keeps fields read
        /// from the wire whose tags are not declared here, so they are written back when this
        /// message is re-serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
