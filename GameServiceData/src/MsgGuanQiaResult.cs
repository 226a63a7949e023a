/*
 * Replies to the level request with a result string and three level ids under tags 2 to 4. Every
 * member is optional with a zero or empty default. Any id the sender leaves at 0 is dropped from
 * the stream and reads back as 0.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
    /// <summary>
    /// 返回关卡数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MsgGuanQiaResult")]
    public class MsgGuanQiaResult : global::ProtoBuf.IExtensible
    {
        public MsgGuanQiaResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Ints use plain varints, which take one byte per seven bits of a positive value. A
        /// negative id always takes ten bytes.
        /// </summary>
        private int _GuanQiaId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"GuanQiaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuanQiaId
        {
            get { return _GuanQiaId; }
            set { _GuanQiaId = value; }
        }
        private int _GuanQiaMaxId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"GuanQiaMaxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuanQiaMaxId
        {
            get { return _GuanQiaMaxId; }
            set { _GuanQiaMaxId = value; }
        }
        /// <summary>
        /// Fields are identified on the wire by tag number, not by property name. Changing the 4
        /// here breaks any peer still using the old number, while renaming the property does not.
        /// </summary>
        private int _GuanQiaAdvMaxId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"GuanQiaAdvMaxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int GuanQiaAdvMaxId
        {
            get { return _GuanQiaAdvMaxId; }
            set { _GuanQiaAdvMaxId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
