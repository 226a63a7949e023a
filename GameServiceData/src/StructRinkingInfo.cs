/*
 * Holds one ranking entry as a protobuf-net contract of six optional members. Although its members
 * resemble StructRankingInfo, the tags differ: the value is at tag 2 and the name at tag 3, the
 * reverse of that type. Bytes written by one of the two types therefore cannot be read as the
 * other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructRinkingInfo")]
    public partial class StructRinkingInfo : IExtensible
    {
        private int _Ranking = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"Ranking", DataFormat = DataFormat.TwosComplement)]
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }
        private int _RankingValue = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"RankingValue", DataFormat = DataFormat.TwosComplement)]
        public int RankingValue
        {
            get { return _RankingValue; }
            set { _RankingValue = value; }
        }
        /// <summary>
        /// NickName is the only string member. It defaults to empty and is skipped on write when
        /// empty or null.
        /// </summary>
        private string _NickName = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"NickName", DataFormat = DataFormat.Default)]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        /// <summary>
        /// CharacterId is a 32-bit int written as a varint: an id of 1,000,000 takes three bytes
        /// after its one-byte key.
        /// </summary>
        private int _CharacterId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement)]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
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
        /// Collects any undeclared tags from incoming data.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
