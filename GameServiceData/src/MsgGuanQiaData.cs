/*
 * Asks for level data using a single character id under tag 1, so the whole payload is one varint
 * field.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    /// 请求关卡数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuanQiaData")]
    public class MsgGuanQiaData : global::ProtoBuf.IExtensible
    {
        public MsgGuanQiaData() {}
        
        /// <summary>
        /// A value of 150 goes out as the bytes 08 96 01. A value of 0 writes nothing at all, so an
        /// unset id and id 0 arrive the same.
        /// </summary>
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
