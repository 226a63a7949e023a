/*
 * Protobuf-net reply contract with two strings and an optional nested SturctItemInfo message under
 * tags 1 to 3, plus a slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEqiupWishResult")]
    public class MsgEqiupWishResult : IExtensible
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
        private SturctItemInfo _EquipmentInfo = null;
        /// <summary>
        /// Tag 3 holds a nested message that is written only when the property is non-null. Code
        /// reading EquipmentInfo needs a null check before using it.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"EquipmentInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SturctItemInfo EquipmentInfo
        {
            get { return _EquipmentInfo; }
            set { _EquipmentInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
