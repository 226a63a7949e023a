/*
 * Carries a request to rename a character: the character id as a varint on tag 1 and the new name
 * as a string on tag 2, with the same layout as MsgModifyGuildNameData.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgModifyUserNameData")]
    public class MsgModifyUserNameData : global::ProtoBuf.IExtensible {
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
        /// Empty by default and not written when empty or null, so a missing name reaches the
        /// receiver as an empty string.
        /// </summary>
        private string _UserName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
