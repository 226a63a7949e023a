/*
 * Carries a request to change a guild name. The acting character id goes as a varint on tag 1 and
 * the new name as a UTF-8 string on tag 2. A zero id or an empty name is simply left off the wire.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgModifyGuildNameData")]
    public class MsgModifyGuildNameData : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }

        /// <summary>
        /// Setting null also writes nothing, and the receiver then reads the empty-string
        /// initialiser, so null and empty arrive the same.
        /// </summary>
        private string _GuildName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
