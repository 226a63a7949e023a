/*
 * Carries notice of a completed Apple in-app payment: the character id on tag 1 and the receipt
 * data as a string on tag 2.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgNoticeApplePayData
    /// 功能描述:苹果支付成功
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgNoticeApplePayData")]
    public class MsgNoticeApplePayData : global::ProtoBuf.IExtensible {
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
        /// Passed as an opaque string that this class neither checks nor decodes. An empty receipt
        /// is simply left off the wire.
        /// </summary>
        private string _ReceiptData = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ReceiptData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ReceiptData {
            get { return _ReceiptData; }
            set { _ReceiptData = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
