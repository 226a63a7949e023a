/*
 * Returns the final login outcome: a result string, the user id, a HasRole string, the character
 * id, a message string, and a repeated StructPromotionConfig list under tag 6. Scalars are omitted
 * while empty or zero. The list belongs to the instance and has no setter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.service.data {
    /// <summary>
    ///  最终登入返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgLoginResult")]
    public class MsgLoginResult : global::ProtoBuf.IExtensible
    {
        public MsgLoginResult() {}
        
        /// <summary>
        /// LoginResult sits at tag 1, where the other replies in this namespace keep Result.
        /// ResultMsg moves to tag 5, after the ids.
        /// </summary>
        private string _LoginResult = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"LoginResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string LoginResult
        {
            get { return _LoginResult; }
            set { _LoginResult = value; }
        }
        private int _UserId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// HasRole is a string, not a bool, so receivers must compare its text. Its empty default
        /// is not sent.
        /// </summary>
        private string _HasRole = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"HasRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string HasRole
        {
            get { return _HasRole; }
            set { _HasRole = value; }
        }
        /// <summary>
        /// CharacterId 0 is dropped from the stream, so a reply with no character and one with
        /// character 0 look the same to the receiver.
        /// </summary>
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// Each config record is written under tag 6 in list order. Deserializing into a fresh
        /// instance fills this initially empty list, while reusing an instance appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructPromotionConfig> _promotionConfig = new global::System.Collections.Generic.List<StructPromotionConfig>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"promotionConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructPromotionConfig> promotionConfig
        {
            get { return _promotionConfig; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
