/*
 * Replies to an up-level request with a result string, a message string and a nested
 * StructRoleHelpOut message under tag 3, all in a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgUpLevelHelpOutResult")]
    public class MsgUpLevelHelpOutResult : global::ProtoBuf.IExtensible {
        public MsgUpLevelHelpOutResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Separate from Result and tagged 2; both strings default to empty and are skipped while
        /// empty.
        /// </summary>
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// The default is null, because an attribute argument must be a constant, so RoleHelpOut is
        /// null unless set or decoded. When null it is not written, and when present it goes out as
        /// a length-prefixed sub-message.
        /// </summary>
        private StructRoleHelpOut _RoleHelpOut = default(StructRoleHelpOut);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"RoleHelpOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StructRoleHelpOut))]
        public StructRoleHelpOut RoleHelpOut
        {
            get { return _RoleHelpOut; }
            set { _RoleHelpOut = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
