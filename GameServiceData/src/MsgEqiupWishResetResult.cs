/*
 * Protobuf-net reply contract with two strings and an optional nested SturctItemInfo message under
 * tags 1 to 3, plus a slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEqiupWishResetResult")]
    public class MsgEqiupWishResetResult : IExtensible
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
        /// <summary>
        /// EquipmentInfo starts as null and is not written while null. A receiver must therefore
        /// handle a reply in which tag 3 is absent and the property stays null.
        /// </summary>
        private SturctItemInfo _EquipmentInfo = null;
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
