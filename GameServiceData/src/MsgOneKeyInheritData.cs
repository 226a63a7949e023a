/*
 * Carries a one-key inherit request naming the acting character and two ids: InheritToId on tag 2
 * and InheritFromId on tag 3. The receiver tells the two ids apart only by tag, so swapping their
 * tags would silently reverse which id is read as target and which as source.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgOneKeyInheritData")]
    public class MsgOneKeyInheritData : global::ProtoBuf.IExtensible {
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
        /// The reply, MsgOneKeyInheritResult, carries InheritToItem on tag 3 and InheritFromItem on
        /// tag 4, one tag above the matching ids here.
        /// </summary>
        private int _InheritToId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InheritToId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InheritToId {
            get { return _InheritToId; }
            set { _InheritToId = value; }
        }
        /// <summary>
        /// Zero is the default and is not written, so a request missing either id reaches the
        /// receiver as 0.
        /// </summary>
        private int _InheritFromId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InheritFromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InheritFromId {
            get { return _InheritFromId; }
            set { _InheritFromId = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
