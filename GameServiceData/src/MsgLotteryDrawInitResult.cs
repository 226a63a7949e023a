/*
 * Carries the server's reply to a lottery-draw initialisation as a protobuf-net contract: two
 * status strings, a repeated list of StructLotteryRewardItem sub-messages and an integer count, on
 * tags 1 to 4. The peer matches fields by tag, so the tags must stay fixed while property names
 * may change. Members equal to their declared defaults are left off the wire, and a reader that
 * sees no such field keeps the initialiser value.
 */
namespace game.service.data
{
    #region Summary
    /// <summary>
    /// 功能名称:MsgLotteryDrawInitResult
    /// 功能描述:抽奖初始化返回协议
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgLotteryDrawInitResult")]
    public class MsgLotteryDrawInitResult : global::ProtoBuf.IExtensible
    {
        #region properties

        /// <summary>
        /// Holds fields with unknown tags read during deserialization so they are written back out
        /// if the instance is serialised again. It is created lazily through GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// Read-only and created up front, so the list is never null. protobuf-net adds decoded
        /// items to it, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructLotteryRewardItem> _Rewards = new global::System.Collections.Generic.List<StructLotteryRewardItem>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructLotteryRewardItem> Rewards
        {
            get { return _Rewards; }
        }
	
        private int _freeTimes = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"freeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int freeTimes
        {
            get { return _freeTimes; }
            set { _freeTimes = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
