/*
 * Protobuf-net reply contract carrying two strings and a PackageCount integer under tags 1 to 3,
 * plus a slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgExtendPackageResult")]
    public class MsgExtendPackageResult : IExtensible
    {
    
        private string _Result = "";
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
        private int _PackageCount = default(int);
        /// <summary>
        /// PackageCount is a varint that is left out when 0. A reply with a count of 0 therefore
        /// carries only tags 1 and 2, or none at all when those strings are empty.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"PackageCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PackageCount
        {
            get { return _PackageCount; }
            set { _PackageCount = value; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
