/*
 * Carries a role's gold amount together with a string result as a protobuf-net message, with
 * Result under tag 1 and Gold under tag 2. Members equal to their declared defaults are left out
 * on the wire, and a reader fills them back in from the field initializers.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncRoleGoldResult")]
    public class MsgSyncRoleGoldResult : global::ProtoBuf.IExtensible {
        public MsgSyncRoleGoldResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Encoded as a plain varint, so a negative gold value would take ten bytes on the wire.
        /// </summary>
        private int _Gold = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
