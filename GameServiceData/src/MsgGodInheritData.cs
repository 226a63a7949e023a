/*
 * Sends a request made of three integers: a character id under tag 1, then two ids named for the
 * inherit target and source under tags 2 and 3, using protobuf-net. Each int is written as a plain
 * varint. A field left at 0 is omitted from the stream, so a receiver cannot tell 0 from absent.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    /// 天命继承请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgGodInheritData")]
    public class MsgGodInheritData : global::ProtoBuf.IExtensible
    {
        public MsgGodInheritData() {}
    
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _InheritToId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"InheritToId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InheritToId
        {
            get { return _InheritToId; }
            set { _InheritToId = value; }
        }
        private int _InheritFromId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"InheritFromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InheritFromId
        {
            get { return _InheritFromId; }
            set { _InheritFromId = value; }
        }
        /// <summary>
        /// Holds fields that protobuf-net did not recognise while reading, and writes them back out
        /// if the message is serialized again. It stays null until GetExtensionObject is asked to
        /// create it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
