/*
 * Carries the reply to character creation: a status string, a message string, the user id and the
 * new character id, on tags 1 to 4. The layout follows the other replies, except that tag 2 is
 * named Message rather than ResultMsg.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgNewPlayerResult
    /// 功能描述:请求创建新角色返回协议
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgNewPlayerResult")]
    public class MsgNewPlayerResult : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;

        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Uses the same tag and string type as ResultMsg in the other replies, so the bytes match
        /// even though the name differs.
        /// </summary>
        private string _Message = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message {
            get { return _Message; }
            set { _Message = value; }
        }
        private int _UserId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UserId {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// If never set, it stays 0, is not written, and reads back as 0 on the receiving side.
        /// </summary>
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
