/*
 * Describes one character's base profile for protobuf-net: thirty-five optional members on wire
 * tags 1 through 35, of which thirty-one are ints and four are strings, plus an extension slot for
 * fields with other tags. Each property only reads or writes its backing field, with no checks and
 * no derived values, so callers get exactly what was set or read from the wire. Because each
 * member's default is 0 or an empty string, those values are not written. A receiver cannot tell a
 * 0 that was sent from a field that was absent.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructCharacterBase")]
    public class StructCharacterBase : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Stays null until protobuf-net has to store a field it cannot map, such as one with a tag
        /// above 35.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each int backing field starts at default(int), matching its DefaultValue attribute, so a
        /// new instance serializes only members set to something other than 0 or an empty string.
        /// </summary>
        private int _CharacterId = default(int);
        /// <summary>
        /// NickName starts as an empty string, not null, so reading it on a new or partly filled
        /// object gives "".
        /// </summary>
        private string _NickName = "";
        private int _Profession = default(int);
        private int _Sex = default(int);
        private int _Figure = default(int);
        private int _Level = default(int);
        private int _SceneId = default(int);
        private int _GameLevel = default(int);
        private int _GameMaxLevel = default(int);
        /// <summary>
        /// Exp and MaxExp are separate fields; nothing in this class links them or keeps one within
        /// the other.
        /// </summary>
        private int _Exp = default(int);
        private int _MaxExp = default(int);
        /// <summary>
        /// Coin and YuanBao are 32-bit ints with no clamping, so no amount above 2147483647 can be
        /// held here.
        /// </summary>
        private int _Coin = default(int);
        private int _YuanBao = default(int);
        private int _FightPower = default(int);
        private int _VipLevel = default(int);
        private int _FastFightTimes = default(int);
        private int _FightBossTimes = default(int);
        private int _AthleticPoint = default(int);
        /// <summary>
        /// An empty GuildName is not written, so a character sent without a guild name arrives with
        /// "" from this initializer.
        /// </summary>
        private string _GuildName = "";
        /// <summary>
        /// CreateTime and ServerOpenTime travel as text and are never parsed in this class, unlike
        /// ServerTime, which is an int.
        /// </summary>
        private string _CreateTime = "";
        private int _WingSkin = default(int);
        private int _BuyCoinTimes = default(int);
        private int _HelpId = default(int);
        private int _PetSoul = default(int);
        private int _PetFreeRxtractTime = default(int);
        private int _PetExtractTimes = default(int);
        private int _CyLevel = default(int);
        /// <summary>
        /// ServerTime holds whatever value was last set or read; it does not advance on its own,
        /// and any unit is up to whoever fills it.
        /// </summary>
        private int _ServerTime = default(int);
        private int _VipExp = default(int);
        private int _VipMaxExp = default(int);
        private int _ContinuousLogin = default(int);
        private int _ContinuousLoginReward = default(int);
        private int _TeamFightPower = default(int);
        private int _FiveStarCommentFlg = default(int);
        private string _ServerOpenTime = "";

        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 0x08. A
        /// CharacterId of 0 is skipped entirely, so 0 cannot be told apart from a missing id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }

        /// <summary>
        /// For strings, DataFormat.Default means length-delimited UTF-8: a 5-character ASCII name
        /// costs one key byte, one length byte and 5 data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NickName {
            get { return _NickName; }
            set { _NickName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Profession {
            get { return _Profession; }
            set { _Profession = value; }
        }

        /// <summary>
        /// Sex, Profession and Figure are carried as raw ints; the meaning of each number is not
        /// defined in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Sex {
            get { return _Sex; }
            set { _Sex = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Figure {
            get { return _Figure; }
            set { _Figure = value; }
        }

        /// <summary>
        /// Level, like the other counters, has no bound here; a negative level would be written as
        /// a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level {
            get { return _Level; }
            set { _Level = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SceneId {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"GameLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameLevel {
            get { return _GameLevel; }
            set { _GameLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"GameMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameMaxLevel {
            get { return _GameMaxLevel; }
            set { _GameMaxLevel = value; }
        }

        /// <summary>
        /// Only the tag number and the value reach the wire, so renaming a property leaves existing
        /// data readable, but changing its tag does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp {
            get { return _Exp; }
            set { _Exp = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"MaxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxExp {
            get { return _MaxExp; }
            set { _MaxExp = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Coin {
            get { return _Coin; }
            set { _Coin = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"YuanBao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int YuanBao {
            get { return _YuanBao; }
            set { _YuanBao = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightPower {
            get { return _FightPower; }
            set { _FightPower = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }

        /// <summary>
        /// From tag 16 on, the key is at least 16 &lt;&lt; 3 = 128, which needs two varint bytes,
        /// so each of these later members costs one byte more than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"FastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FastFightTimes {
            get { return _FastFightTimes; }
            set { _FastFightTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"FightBossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightBossTimes {
            get { return _FightBossTimes; }
            set { _FightBossTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"AthleticPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AthleticPoint {
            get { return _AthleticPoint; }
            set { _AthleticPoint = value; }
        }

        /// <summary>
        /// Tag 19 with wire type 2 gives the key (19 &lt;&lt; 3) | 2 = 154, written as the two
        /// bytes 0x9A 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string GuildName {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"CreateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CreateTime {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"WingSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WingSkin {
            get { return _WingSkin; }
            set { _WingSkin = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"BuyCoinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BuyCoinTimes {
            get { return _BuyCoinTimes; }
            set { _BuyCoinTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"HelpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HelpId {
            get { return _HelpId; }
            set { _HelpId = value; }
        }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"PetSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PetSoul {
            get { return _PetSoul; }
            set { _PetSoul = value; }
        }

        /// <summary>
        /// PetFreeRxtractTime is an int, unlike the text time fields above, and is stored without
        /// any conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"PetFreeRxtractTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PetFreeRxtractTime {
            get { return _PetFreeRxtractTime; }
            set { _PetFreeRxtractTime = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"PetExtractTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PetExtractTimes {
            get { return _PetExtractTimes; }
            set { _PetExtractTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CyLevel {
            get { return _CyLevel; }
            set { _CyLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"ServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ServerTime {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"VipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipExp {
            get { return _VipExp; }
            set { _VipExp = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"VipMaxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipMaxExp {
            get { return _VipMaxExp; }
            set { _VipMaxExp = value; }
        }

        /// <summary>
        /// ContinuousLogin and ContinuousLoginReward are independent ints; nothing here ties one
        /// value to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"ContinuousLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ContinuousLogin {
            get { return _ContinuousLogin; }
            set { _ContinuousLogin = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"ContinuousLoginReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ContinuousLoginReward {
            get { return _ContinuousLoginReward; }
            set { _ContinuousLoginReward = value; }
        }

        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"TeamFightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TeamFightPower {
            get { return _TeamFightPower; }
            set { _TeamFightPower = value; }
        }

        /// <summary>
        /// FiveStarCommentFlg is an int, not a bool, so any value can be stored; only 0 is left off
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"FiveStarCommentFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FiveStarCommentFlg {
            get { return _FiveStarCommentFlg; }
            set { _FiveStarCommentFlg = value; }
        }

        /// <summary>
        /// Tag 35 is the highest used here. A new member needs a tag not taken in this contract,
        /// because reusing one changes how existing data is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"ServerOpenTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ServerOpenTime {
            get { return _ServerOpenTime; }
            set { _ServerOpenTime = value; }
        }

        /// <summary>
        /// Gives protobuf-net the extension slot; unknown fields kept there are written back out
        /// when this object is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
