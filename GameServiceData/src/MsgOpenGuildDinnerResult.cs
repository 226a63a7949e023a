/*
 * Carries the reply to the guild dinner request: status strings on tags 1 and 2 and the integer
 * type on tag 3. The type sits on tag 2 in the request but on tag 3 here, so code copying the
 * field between the two classes must not reuse the request's tag.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgOpenGuildDinnerResult")]
    public class MsgOpenGuildDinnerResult : global::ProtoBuf.IExtensible {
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
        /// Defaults to 0 and is left off the wire at 0. A reply that sets only the status strings
        /// reads back with GuildType 0.
        /// </summary>
        private int _GuildType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GuildType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildType {
            get { return _GuildType; }
            set { _GuildType = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
