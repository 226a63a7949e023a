/*
 * Groups three int reward amounts, tags 1 to 3, into one optional-field protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructSweepRewards")]
    public partial class StructSweepRewards : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _SkillPoint = default(int);
        /// <summary>
        /// A zero amount is not written, so an instance with all three amounts at zero writes no
        /// fields at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SkillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillPoint
        {
            get { return _SkillPoint; }
            set { _SkillPoint = value; }
        }
        private int _Coin = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _Exp = default(int);
        /// <summary>
        /// Any int is accepted. A negative Exp encodes as a ten-byte TwosComplement varint, not a
        /// short zigzag one, and zero is never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
