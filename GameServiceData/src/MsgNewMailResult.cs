/*
 * Carries the reply to a new-mail request. It holds only the two status strings on tags 1 and 2
 * and no mail content. When both strings are empty nothing is written, and the receiver reads
 * empty strings.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgNewMailResult
    /// 功能描述:请求获取新邮件返回
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgNewMailResult")]
    public class MsgNewMailResult : global::ProtoBuf.IExtensible {
        #region properties

        /// <summary>
        /// Extra tags that a peer sends beyond 1 and 2 are kept here rather than dropped, and they
        /// are written back out if the instance is serialised again.
        /// </summary>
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

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
