/*
 * Holds one ranking entry as a protobuf-net contract: a position, a character name, a ranking
 * value and three more int attributes, tagged 1 to 6. All members are optional, default to 0 or
 * the empty string, and are left out of the output while at that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructRankingInfo")]
    public partial class StructRankingInfo : IExtensible
    {
        /// <summary>
        /// Ranking and RankingValue are separate members. Nothing here derives one from the other
        /// or sorts entries, so their consistency depends on the code that fills them.
        /// </summary>
        private int _Ranking = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Ranking", DataFormat = DataFormat.TwosComplement)]
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }
        /// <summary>
        /// Defaults to the empty string and is written as length-prefixed UTF-8 only when
        /// non-empty. A null assigned through the setter is also skipped on write.
        /// </summary>
        private string _CharacterName = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"CharacterName", DataFormat = DataFormat.Default)]
        public string CharacterName
        {
            get { return _CharacterName; }
            set { _CharacterName = value; }
        }
        private int _RankingValue = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"RankingValue", DataFormat = DataFormat.TwosComplement)]
        public int RankingValue
        {
            get { return _RankingValue; }
            set { _RankingValue = value; }
        }
        private int _RoleLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"RoleLevel", DataFormat = DataFormat.TwosComplement)]
        public int RoleLevel
        {
            get { return _RoleLevel; }
            set { _RoleLevel = value; }
        }
        /// <summary>
        /// Profession and Sex are raw ints with no mapping or range check here.
        /// </summary>
        private int _Profession = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"Profession", DataFormat = DataFormat.TwosComplement)]
        public int Profession
        {
            get { return _Profession; }
            set { _Profession = value; }
        }
        private int _Sex = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        /// <summary>
        /// Holds any tags in incoming data beyond the six declared.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
