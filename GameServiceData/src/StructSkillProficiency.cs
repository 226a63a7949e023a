/*
 * Holds four optional int fields at tags 1 to 4 for protobuf-net: a skill id, a proficiency
 * increment, and a level value before and after.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructSkillProficiency")]
    public partial class StructSkillProficiency : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _SkillId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private int _AddProficiency = default(int);
        /// <summary>
        /// No code here ties this value to OldLevel or NewLevel, so a caller that sets them must
        /// keep them consistent. Zero is omitted on write, and a negative amount encodes as ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AddProficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AddProficiency
        {
            get { return _AddProficiency; }
            set { _AddProficiency = value; }
        }
        private int _OldLevel = default(int);
        /// <summary>
        /// Written only when non-zero, like every int field in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OldLevel
        {
            get { return _OldLevel; }
            set { _OldLevel = value; }
        }
        private int _NewLevel = default(int);
        /// <summary>
        /// Equal levels are still written unless they are zero. For example, 3 and 3 both go out as
        /// tags 3 and 4, while 0 and 0 send nothing and read back as 0 and 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NewLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NewLevel
        {
            get { return _NewLevel; }
            set { _NewLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
