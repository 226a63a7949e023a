/*
 * Replies to a guild join with a result string, a message string and an IsCancel int under tag 3.
 * The field name matches the one in the join request type.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  加入行会返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgJoinGuildResult")]
    public class MsgJoinGuildResult : global::ProtoBuf.IExtensible
    {
        public MsgJoinGuildResult() {}
        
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
        /// <summary>
        /// With the default of 0, this field is absent from the stream, so a receiver cannot tell a
        /// reply that left it unset from one that set it to 0. The value 1 is sent as 18 01.
        /// </summary>
        private int _IsCancel = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"IsCancel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsCancel
        {
            get { return _IsCancel; }
            set { _IsCancel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
