/*
 * Answers a sign-in with a result string, a message string and two integers under tags 3 and 4 for
 * contribution and money. All four members default to empty or zero and are left out of the stream
 * in that state.
 */
using System;
using ProtoBuf;
 namespace game.service.data {

    /// <summary>
    ///  签到返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuildSignInResult")]
    public class MsgGuildSignInResult : global::ProtoBuf.IExtensible
    {
        public MsgGuildSignInResult() {}
        
        /// <summary>
        /// Holds text, not a numeric code, so callers must compare strings. Any non-empty value is
        /// written as a length-delimited tag-1 field.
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
        private int _GuildContribute = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"GuildContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuildContribute
        {
            get { return _GuildContribute; }
            set { _GuildContribute = value; }
        }
        /// <summary>
        /// Money and GuildContribute are signed ints. A value of 300 is sent as the varint bytes 20
        /// AC 02, and any negative value takes ten bytes.
        /// </summary>
        private int _Money = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
