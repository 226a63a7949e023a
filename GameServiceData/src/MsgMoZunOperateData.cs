/*
 * Carries a request for an operation identified by a character id, an operation code and a
 * sub-code, all plain varint integers on tags 1 to 3. Any field left at 0 is not sent, so the
 * receiver cannot tell an explicit zero from an absent field.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgMoZunOperateData")]
    public class MsgMoZunOperateData : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }

        private int _OperateCode = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OperateCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OperateCode {
            get { return _OperateCode; }
            set { _OperateCode = value; }
        }
        /// <summary>
        /// In MsgMoZunOperateResult this value comes back on tag 6, and OperateCode comes back on
        /// tag 4.
        /// </summary>
        private int _OperateSubCode = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"OperateSubCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OperateSubCode {
            get { return _OperateSubCode; }
            set { _OperateSubCode = value; }
        }

        /// <summary>
        /// This is an explicit interface implementation, so extension storage is reachable only
        /// through IExtensible and is not part of the class's public members.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
