/*
 * Returns search results as a result string, a message string and a repeated list of
 * StructGuildInfo records under tag 3. The list is created with the object and has no setter, so
 * callers fill it with Add and deserialization appends into it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    ///  搜索行会返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuildSearchResult")]
    public class MsgGuildSearchResult : global::ProtoBuf.IExtensible
    {
        public MsgGuildSearchResult() {}
        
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
        /// Each element is written as its own length-delimited tag-3 record, and an empty list
        /// writes nothing. Reading into an instance that already holds items adds to them instead
        /// of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructGuildInfo> _GuildInfo = new global::System.Collections.Generic.List<StructGuildInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructGuildInfo> GuildInfo
        {
            get { return _GuildInfo; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
