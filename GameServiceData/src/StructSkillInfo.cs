/*
 * Carries a skill id, a property id and a proficiency value as three optional int fields, tags 1
 * to 3, for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructSkillInfo")]
    public partial class StructSkillInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _SkillId = default(int);
        /// <summary>
        /// Each of the three ints is omitted when zero and read back as zero when absent, so zero
        /// cannot mark a value that was present but empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private int _SkillpropertyId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkillpropertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillpropertyId
        {
            get { return _SkillpropertyId; }
            set { _SkillpropertyId = value; }
        }
        private int _Proficiency = default(int);
        /// <summary>
        /// Stored as given with no range check. A negative value is valid for the encoder and costs
        /// ten bytes as a TwosComplement varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Proficiency
        {
            get { return _Proficiency; }
            set { _Proficiency = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
