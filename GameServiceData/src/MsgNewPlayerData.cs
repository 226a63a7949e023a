/*
 * Carries a request to create a new character. It holds the owning user id, a nickname and three
 * integer choices for profession, sex and figure, on tags 1 to 5. Every field is optional with a
 * default of 0 or empty, so a choice left at 0 is not sent and the receiver cannot tell it from an
 * explicit 0. Each integer uses plain varint encoding.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgNewPlayerData
    /// 功能描述:请求创建新角色
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgNewPlayerData")]
    public class MsgNewPlayerData : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Comes back on tag 3 of MsgNewPlayerResult, next to the new CharacterId on tag 4.
        /// </summary>
        private int _UserId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UserId {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// An empty nickname is not written, and the receiver reads it back as empty.
        /// </summary>
        private string _NickName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NickName {
            get { return _NickName; }
            set { _NickName = value; }
        }
        /// <summary>
        /// Profession, Sex and Figure are bare ints with no range check in this class, so any int
        /// value, including a negative one, is accepted and sent.
        /// </summary>
        private int _Profession = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Profession {
            get { return _Profession; }
            set { _Profession = value; }
        }

        private int _Sex = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Sex {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private int _Figure = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Figure {
            get { return _Figure; }
            set { _Figure = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
