/*
 * Carries the reply to a guild-name change: two status strings on tags 1 and 2 and the resulting
 * name on tag 3. All three are optional strings defaulting to empty, so an instance with nothing
 * set serialises to zero bytes.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgModifyGuildNameResult")]
    public class MsgModifyGuildNameResult : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1 carries Result in every reply contract here. Tag 2 is ResultMsg in all of them
        /// except MsgNewPlayerResult, which names it Message.
        /// </summary>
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

        private string _GuildName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string GuildName {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
