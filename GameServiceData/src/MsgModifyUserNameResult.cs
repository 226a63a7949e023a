/*
 * Carries the reply to a character rename: status strings on tags 1 and 2 and the name on tag 3.
 * Its tags and types match MsgModifyGuildNameResult, so the two classes produce identical bytes
 * for identical values even though they are separate types.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgModifyUserNameResult")]
    public class MsgModifyUserNameResult : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;

        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultMsg {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }

        /// <summary>
        /// Defaults to empty and is skipped on write when empty. A reply that sets only the status
        /// strings leaves it empty on the receiving side.
        /// </summary>
        private string _UserName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserName {
            get { return _UserName; }
            set { _UserName = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
