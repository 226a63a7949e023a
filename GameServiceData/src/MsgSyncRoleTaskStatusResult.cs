/*
 * Carries a string result and a list of StructSyncTask entries as a protobuf-net message, with the
 * tasks as repeated field 2.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncRoleTaskStatusResult")]
    public class MsgSyncRoleTaskStatusResult : global::ProtoBuf.IExtensible {
        public MsgSyncRoleTaskStatusResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net appends decoded
        /// entries to it. Decoding into the same instance a second time adds to the old entries
        /// instead of replacing them. The field is not packed, so each task is written as its own
        /// tagged sub-message, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructSyncTask> _SyncTasks = new global::System.Collections.Generic.List<StructSyncTask>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"SyncTasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructSyncTask> SyncTasks {
            get { return _SyncTasks; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
