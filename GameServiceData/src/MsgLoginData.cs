/*
 * Carries a login request: account and password strings, a platform id and sub id, a machine code,
 * a sid string, and three optional nested platform structures under tags 4, 5 and 8. The type does
 * not enforce which nested structure a sender fills; all can be set at once or all left null, and
 * null ones add nothing to the stream. Tags run from 1 to 9 in declaration order and must stay
 * fixed for peers to agree.
 */
using System;
using ProtoBuf;
namespace game.service.data {
    /// <summary>
    ///  请求登入数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgLoginData")]
    public class MsgLoginData : global::ProtoBuf.IExtensible
    {
        public MsgLoginData() {}
        
        private string _UserAccount = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"UserAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string UserAccount
        {
            get { return _UserAccount; }
            set { _UserAccount = value; }
        }
        /// <summary>
        /// This class applies no transformation to the value; it is written as an ordinary
        /// length-delimited string field, exactly as the caller assigns it.
        /// </summary>
        private string _UserPassWord = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"UserPassWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string UserPassWord
        {
            get { return _UserPassWord; }
            set { _UserPassWord = value; }
        }
        /// <summary>
        /// PlatformId and PlatformSubId are two independent ints. Nothing here ties a sub id to a
        /// platform id, and either one is omitted when it is 0.
        /// </summary>
        private int _PlatformId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        /// <summary>
        /// Nested structures default to null and are written only when assigned, as
        /// length-delimited messages under their own tag.
        /// </summary>
        private global::game.service.data.StrucPlatformUC _UCPlatform = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"UCPlatform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.service.data.StrucPlatformUC UCPlatform
        {
            get { return _UCPlatform; }
            set { _UCPlatform = value; }
        }
        private global::game.service.data.StrucPlatform360 _Platform360 = null;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Platform360", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.service.data.StrucPlatform360 Platform360
        {
            get { return _Platform360; }
            set { _Platform360 = value; }
        }
        /// <summary>
        /// MachineCode is a plain string; an empty code is omitted, the same as one never set.
        /// </summary>
        private string _MachineCode = "";
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"MachineCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }
        private int _PlatformSubId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"PlatformSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int PlatformSubId
        {
            get { return _PlatformSubId; }
            set { _PlatformSubId = value; }
        }
        private global::game.service.data.StrucPlatform39 _HuiZhong39Platform = null;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"HuiZhong39Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.service.data.StrucPlatform39 HuiZhong39Platform
        {
            get { return _HuiZhong39Platform; }
            set { _HuiZhong39Platform = value; }
        }
        /// <summary>
        /// The lowercase property name is also the contract name given in Name, so anything that
        /// maps fields by name sees sid exactly as spelled.
        /// </summary>
        private string _sid = "";
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string sid
        {
            get { return _sid; }
            set { _sid = value; }
        }
        /// <summary>
        /// Tags from a peer that this contract does not know are kept here and written back when
        /// the message is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
