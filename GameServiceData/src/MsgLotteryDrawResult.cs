/*
 * Carries the reply to a lottery draw: status strings, a repeated list of plain integers, an
 * integer type and an integer count, on tags 1 to 5. Unlike MsgLotteryDrawInitResult, Rewards here
 * holds bare ints rather than reward sub-messages, so the two contracts cannot decode each other's
 * reward data. Members equal to their declared defaults are not written.
 */
namespace game.service.data
{
    #region Summary
    /// <summary>
    /// 功能名称:MsgLotteryDrawResult
    /// 功能描述:抽奖返回协议
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgLotteryDrawResult")]
    public class MsgLotteryDrawResult : global::ProtoBuf.IExtensible
    {
        #region properties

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
        /// Each int is written as its own tagged varint because packing is not enabled, and a
        /// negative value takes ten bytes under TwosComplement. Deserializing into an existing
        /// instance appends to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _Rewards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Rewards
        {
            get { return _Rewards; }
        }
	
        private int _LotteryType = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"LotteryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int LotteryType
        {
            get { return _LotteryType; }
            set { _LotteryType = value; }
        }

        /// <summary>
        /// freeTimes is on tag 5 here but on tag 4 in MsgLotteryDrawInitResult. Code that copies
        /// the field between the two classes must keep each class's own tag.
        /// </summary>
        private int _freeTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"freeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
