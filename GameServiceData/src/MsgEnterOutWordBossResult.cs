/*
 * Protobuf-net reply contract with two strings, Result and ResultMsg, under tags 1 and 2, plus a
 * slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEnterOutWordBossResult")]
    public class MsgEnterOutWordBossResult : IExtensible
    {
    
        private string _Result = "";
        /// <summary>
        /// An empty Result matches the declared default and is skipped on write. A message without
        /// tag 1 still yields an empty string on read.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields from the wire are stored here, and the object is created only when
        /// createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
