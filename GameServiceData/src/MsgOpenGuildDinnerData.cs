/*
 * Carries a request to open a guild dinner: the character id on tag 1 and an integer type on tag
 * 2. Both are plain varints and are omitted when 0.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgOpenGuildDinnerData")]
    public class MsgOpenGuildDinnerData : global::ProtoBuf.IExtensible {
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
        /// A type of 0 is not sent and reads back as 0, so 0 cannot be told apart from an absent
        /// field.
        /// </summary>
        private int _GuildType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
