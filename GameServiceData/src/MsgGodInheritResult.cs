/*
 * Returns the outcome of the inherit request as two strings plus two nested SturctItemInfo
 * messages under tags 3 and 4. The strings start empty and the nested items start null.
 * protobuf-net writes neither state, so a reply with nothing set serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    /// 天命继承请求返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGodInheritResult")]
    public class MsgGodInheritResult : global::ProtoBuf.IExtensible
    {
        public MsgGodInheritResult() {}
        
        /// <summary>
        /// Result is a free-form string rather than a numeric code. A null assigned here is skipped
        /// on write, and the receiver then reads the empty default.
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
        /// <summary>
        /// Nested messages are written length-delimited under their tag. Leaving this null sends
        /// nothing, so code reading a reply must check for null before using it.
        /// </summary>
        private global::game.service.data.SturctItemInfo _InheritToItem = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"InheritToItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.service.data.SturctItemInfo InheritToItem
        {
            get { return _InheritToItem; }
            set { _InheritToItem = value; }
        }
        private global::game.service.data.SturctItemInfo _InheritFromItem = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"InheritFromItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.service.data.SturctItemInfo InheritFromItem
        {
            get { return _InheritFromItem; }
            set { _InheritFromItem = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }

}
