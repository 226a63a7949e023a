/*
 * Holds a buff id and three effect fields as optional ints at tags 1 to 4 for protobuf-net
 * serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructTiggerBuff")]
    public partial class StructTiggerBuff : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _BUFFId = default(int);
        /// <summary>
        /// Zero is the default, so a zero id is not written and cannot be told apart from a missing
        /// one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BUFFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BUFFId
        {
            get { return _BUFFId; }
            set { _BUFFId = value; }
        }
        private int _EffectType = default(int);
        /// <summary>
        /// EffectType and EffectSubType are plain ints, and no link between them is enforced here.
        /// Any pair of values is stored and sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EffectType
        {
            get { return _EffectType; }
            set { _EffectType = value; }
        }
        private int _EffectSubType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"EffectSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EffectSubType
        {
            get { return _EffectSubType; }
            set { _EffectSubType = value; }
        }
        private int _EffectValue = default(int);
        /// <summary>
        /// May be negative. For example, -5 is stored as is but encodes as a ten-byte varint,
        /// because TwosComplement skips zigzag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EffectValue
        {
            get { return _EffectValue; }
            set { _EffectValue = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
