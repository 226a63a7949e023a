/*
 * Answers a dinner join with a result string, a message string and two ints, DinnerContribute and
 * DinnerMoney, under tags 3 and 4. All four members are optional and are not written while they
 * hold their empty or zero defaults.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  加入返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgJoinGuildDinnerResult")]
    public class MsgJoinGuildDinnerResult : global::ProtoBuf.IExtensible
    {
        public MsgJoinGuildDinnerResult() {}
        
        /// <summary>
        /// Result comes first as tag 1. A string of n UTF-8 bytes, with n under 128, costs n plus
        /// two bytes on the wire: one key byte and one length byte.
        /// </summary>
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        private int _DinnerContribute = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"DinnerContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DinnerContribute
        {
            get { return _DinnerContribute; }
            set { _DinnerContribute = value; }
        }
        /// <summary>
        /// A negative value is legal in an int but costs ten bytes as a plain varint. A value of 50
        /// costs two bytes: key 20 and value 32.
        /// </summary>
        private int _DinnerMoney = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"DinnerMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DinnerMoney
        {
            get { return _DinnerMoney; }
            set { _DinnerMoney = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
