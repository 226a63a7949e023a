/*
 * Describes one guild member as eleven optional fields on wire tags 1 to 11: ten ints and one
 * string. Each is a get/set property over a backing field whose initializer equals its declared
 * default. No member depends on another, and serialization is driven entirely by the ProtoMember
 * attributes. Tags this class does not know are carried through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructGuildMemberInfo")]
    public class StructGuildMemberInfo : IExtensible
    {
        private int _CharacterId = default(int);
        /// <summary>
        /// TwosComplement means a plain varint. Small non-negative ids take one or two bytes, but
        /// any negative value is sign-extended to 64 bits and always costs ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = DataFormat.TwosComplement)]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private string _RoleName = "";
        /// <summary>
        /// Assigning null here writes nothing, the same as assigning the declared default. After a
        /// round trip the reader gets the initializer's value back, not null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"RoleName", DataFormat = DataFormat.Default)]
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }
        private int _RoleLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"RoleLevel", DataFormat = DataFormat.TwosComplement)]
        public int RoleLevel
        {
            get { return _RoleLevel; }
            set { _RoleLevel = value; }
        }
        private int _Profession = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"Profession", DataFormat = DataFormat.TwosComplement)]
        public int Profession
        {
            get { return _Profession; }
            set { _Profession = value; }
        }
        private int _Sex = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        private int _GuildJob = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"GuildJob", DataFormat = DataFormat.TwosComplement)]
        public int GuildJob
        {
            get { return _GuildJob; }
            set { _GuildJob = value; }
        }
        private int _GuildContribute = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"GuildContribute", DataFormat = DataFormat.TwosComplement)]
        public int GuildContribute
        {
            get { return _GuildContribute; }
            set { _GuildContribute = value; }
        }
        private int _FightPower = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"FightPower", DataFormat = DataFormat.TwosComplement)]
        public int FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        private int _OnlineFlg = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"OnlineFlg", DataFormat = DataFormat.TwosComplement)]
        public int OnlineFlg
        {
            get { return _OnlineFlg; }
            set { _OnlineFlg = value; }
        }
        private int _OfflineTime = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"OfflineTime", DataFormat = DataFormat.TwosComplement)]
        public int OfflineTime
        {
            get { return _OfflineTime; }
            set { _OfflineTime = value; }
        }
        /// <summary>
        /// Tag 11 is the highest number in use. A new member needs an unused number above it, and
        /// reusing or renumbering an existing tag breaks decoding of data written by the other
        /// side.
        /// </summary>
        private int _VipLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"VipLevel", DataFormat = DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        /// <summary>
        /// Holds tags outside 1 to 11 met while reading, so they are written back unchanged. The
        /// library creates it lazily the first time it is needed.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
