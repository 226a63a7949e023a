/*
 * Describes a role in compact form as six int fields plus a name string, all optional in the
 * protobuf-net contract. Every int is encoded as a plain varint and skipped when zero. The name is
 * skipped when it is empty, so a new instance with nothing set writes no fields. Readers get the
 * same defaults back for any field that was not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructRoleSimpleInfo")]
    public partial class StructRoleSimpleInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);
        /// <summary>
        /// TwosComplement means there is no zigzag step. Values 0 to 127 take one value byte, but a
        /// negative Id such as -1 is sign-extended and takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Profession = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Profession
        {
            get { return _Profession; }
            set { _Profession = value; }
        }
        private int _Sex = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        private int _Figure = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Figure
        {
            get { return _Figure; }
            set { _Figure = value; }
        }
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _FightPower = default(int);
        /// <summary>
        /// Stored as given with no range check. A value of zero is indistinguishable from an unset
        /// one once it has passed through the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        private string _RoleName = "";
        /// <summary>
        /// Tag 23 leaves tags 7 to 22 unassigned in this class, and it must stay 23 for encoded
        /// data to map back to RoleName. Because the default is the empty string, an empty name is
        /// not written and a missing one reads back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
