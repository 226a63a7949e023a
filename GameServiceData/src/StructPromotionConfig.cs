/*
 * Holds one promotion configuration record as a protobuf-net contract of 43 optional members,
 * tagged 1 through 43, each a plain int or string with its own backing field. protobuf-net reads
 * and writes the properties by tag number, and nothing here checks, derives or links any of the
 * values. Every member starts at 0 or the empty string and is left out of the output while it
 * still holds that default, so a record left entirely at defaults encodes to zero bytes. Tags in
 * incoming data that are not declared here are kept in the extension object, so they survive a
 * read followed by a rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructPromotionConfig")]
    public partial class StructPromotionConfig : IExtensible
    {
        /// <summary>
        /// The tag number 1, not the property or Name text, identifies this value on the wire.
        /// Renaming the property leaves stored data readable, but giving any member a different
        /// number makes data written under the old number land in the extension object or in the
        /// wrong member.
        /// </summary>
        private int _id = default(int);
        /// <summary>
        /// With IsRequired false and this DefaultValue, protobuf-net skips writing id while it is
        /// 0. A reader therefore cannot tell an explicit 0 from an absent id, because both decode
        /// as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            // TwosComplement writes the int as a plain varint: id 300 becomes the key byte 0x08
            // followed by 0xAC 0x02, three bytes in all. A negative value is sign-extended to 64
            // bits and takes ten payload bytes.
            get { return _id; }
            set { _id = value; }
        }
        private int _mainType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"mainType", DataFormat = DataFormat.TwosComplement)]
        public int mainType
        {
            get { return _mainType; }
            set { _mainType = value; }
        }
        private int _mainId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"mainId", DataFormat = DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        /// <summary>
        /// Starts as the empty string, so a fresh instance never hands out null. The setter still
        /// accepts null, and protobuf-net writes nothing for either null or the empty default.
        /// </summary>
        private string _entryIcon = "";
        /// <summary>
        /// Strings are written as length-prefixed UTF-8: an entryIcon of "abc" costs one key byte,
        /// (4 &lt;&lt; 3) | 2 = 34, then one length byte and three data bytes.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"entryIcon", DataFormat = DataFormat.Default)]
        public string entryIcon
        {
            get { return _entryIcon; }
            set { _entryIcon = value; }
        }
        private int _subId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"subId", DataFormat = DataFormat.TwosComplement)]
        public int subId
        {
            get { return _subId; }
            set { _subId = value; }
        }
        private int _stageGroup = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"stageGroup", DataFormat = DataFormat.TwosComplement)]
        public int stageGroup
        {
            get { return _stageGroup; }
            set { _stageGroup = value; }
        }
        /// <summary>
        /// mainName and subName are independent strings at tags 7 and 8; nothing here ties either
        /// of them to mainId or subId.
        /// </summary>
        private string _mainName = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name=@"mainName", DataFormat = DataFormat.Default)]
        public string mainName
        {
            get { return _mainName; }
            set { _mainName = value; }
        }
        private string _subName = "";
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"subName", DataFormat = DataFormat.Default)]
        public string subName
        {
            get { return _subName; }
            set { _subName = value; }
        }
        private int _rewardGroupId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"rewardGroupId", DataFormat = DataFormat.TwosComplement)]
        public int rewardGroupId
        {
            get { return _rewardGroupId; }
            set { _rewardGroupId = value; }
        }
        private int _openType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name=@"openType", DataFormat = DataFormat.TwosComplement)]
        public int openType
        {
            get { return _openType; }
            set { _openType = value; }
        }
        /// <summary>
        /// startDate, endDate and hideDate travel as raw strings. Nothing here parses them or
        /// compares them, so any text, including a range whose end comes before its start,
        /// round-trips unchanged.
        /// </summary>
        private string _startDate = "";
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name=@"startDate", DataFormat = DataFormat.Default)]
        public string startDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private string _endDate = "";
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name=@"endDate", DataFormat = DataFormat.Default)]
        public string endDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        private string _hideDate = "";
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name=@"hideDate", DataFormat = DataFormat.Default)]
        public string hideDate
        {
            get { return _hideDate; }
            set { _hideDate = value; }
        }
        /// <summary>
        /// createDelayDay has no range check; a negative value is accepted and costs ten payload
        /// bytes on the wire, as described for id.
        /// </summary>
        private int _createDelayDay = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name=@"createDelayDay", DataFormat = DataFormat.TwosComplement)]
        public int createDelayDay
        {
            get { return _createDelayDay; }
            set { _createDelayDay = value; }
        }
        private string _description = "";
        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// Tag 16 is the first whose key needs two bytes: (16 &lt;&lt; 3) | 2 = 130 is above the
        /// one-byte varint limit of 127. Every member from tag 16 through 43 pays that extra key
        /// byte when it is written.
        /// </summary>
        private string _unOpenDesc = "";
        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, Name=@"unOpenDesc", DataFormat = DataFormat.Default)]
        public string unOpenDesc
        {
            get { return _unOpenDesc; }
            set { _unOpenDesc = value; }
        }
        /// <summary>
        /// money, gold and athleticPoint are separate ints at tags 17 to 19, and each is written
        /// only when nonzero.
        /// </summary>
        private int _money = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(17, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _gold = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(18, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _athleticPoint = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(19, IsRequired = false, Name=@"athleticPoint", DataFormat = DataFormat.TwosComplement)]
        public int athleticPoint
        {
            get { return _athleticPoint; }
            set { _athleticPoint = value; }
        }
        /// <summary>
        /// The three reward slots are fixed pairs of members rather than a repeated list, so each
        /// item id travels with the count at the next tag: 20 with 21, 22 with 23, and 24 with 25.
        /// A slot left at 0 costs no bytes.
        /// </summary>
        private int _rewardItem1 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(20, IsRequired = false, Name=@"rewardItem1", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem1
        {
            get { return _rewardItem1; }
            set { _rewardItem1 = value; }
        }
        /// <summary>
        /// A count is not tied to its item: a nonzero count with item 0, or the reverse,
        /// round-trips exactly as set.
        /// </summary>
        private int _rewardItem1Counts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(21, IsRequired = false, Name=@"rewardItem1Counts", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem1Counts
        {
            get { return _rewardItem1Counts; }
            set { _rewardItem1Counts = value; }
        }
        private int _rewardItem2 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(22, IsRequired = false, Name=@"rewardItem2", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem2
        {
            get { return _rewardItem2; }
            set { _rewardItem2 = value; }
        }
        private int _rewardItem2Counts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(23, IsRequired = false, Name=@"rewardItem2Counts", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem2Counts
        {
            get { return _rewardItem2Counts; }
            set { _rewardItem2Counts = value; }
        }
        private int _rewardItem3 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(24, IsRequired = false, Name=@"rewardItem3", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem3
        {
            get { return _rewardItem3; }
            set { _rewardItem3 = value; }
        }
        private int _rewardItem3Counts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(25, IsRequired = false, Name=@"rewardItem3Counts", DataFormat = DataFormat.TwosComplement)]
        public int rewardItem3Counts
        {
            get { return _rewardItem3Counts; }
            set { _rewardItem3Counts = value; }
        }
        private int _ghost4 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(26, IsRequired = false, Name=@"ghost4", DataFormat = DataFormat.TwosComplement)]
        public int ghost4
        {
            get { return _ghost4; }
            set { _ghost4 = value; }
        }
        /// <summary>
        /// totalUseTimes is a plain stored int; nothing here counts uses or compares against it.
        /// </summary>
        private int _totalUseTimes = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(27, IsRequired = false, Name=@"totalUseTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalUseTimes
        {
            get { return _totalUseTimes; }
            set { _totalUseTimes = value; }
        }
        /// <summary>
        /// oldCost and cost are independent values at tags 28 and 29, with no relation between them
        /// enforced here.
        /// </summary>
        private int _oldCost = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(28, IsRequired = false, Name=@"oldCost", DataFormat = DataFormat.TwosComplement)]
        public int oldCost
        {
            get { return _oldCost; }
            set { _oldCost = value; }
        }
        private int _cost = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(29, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// The need members from tag 30 through 42 are plain ints with no range check. 0 is both
        /// the default and what an absent member decodes to, so a reader treating 0 as no
        /// requirement gets the same result whether the sender wrote 0 or omitted it.
        /// </summary>
        private int _needVipLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(30, IsRequired = false, Name=@"needVipLevel", DataFormat = DataFormat.TwosComplement)]
        public int needVipLevel
        {
            get { return _needVipLevel; }
            set { _needVipLevel = value; }
        }
        private int _needLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(31, IsRequired = false, Name=@"needLevel", DataFormat = DataFormat.TwosComplement)]
        public int needLevel
        {
            get { return _needLevel; }
            set { _needLevel = value; }
        }
        private int _needRecharge = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(32, IsRequired = false, Name=@"needRecharge", DataFormat = DataFormat.TwosComplement)]
        public int needRecharge
        {
            get { return _needRecharge; }
            set { _needRecharge = value; }
        }
        private int _needConsume = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(33, IsRequired = false, Name=@"needConsume", DataFormat = DataFormat.TwosComplement)]
        public int needConsume
        {
            get { return _needConsume; }
            set { _needConsume = value; }
        }
        private int _needFightCount = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(34, IsRequired = false, Name=@"needFightCount", DataFormat = DataFormat.TwosComplement)]
        public int needFightCount
        {
            get { return _needFightCount; }
            set { _needFightCount = value; }
        }
        private int _needFightStar = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(35, IsRequired = false, Name=@"needFightStar", DataFormat = DataFormat.TwosComplement)]
        public int needFightStar
        {
            get { return _needFightStar; }
            set { _needFightStar = value; }
        }
        private int _needHasCount = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(36, IsRequired = false, Name=@"needHasCount", DataFormat = DataFormat.TwosComplement)]
        public int needHasCount
        {
            get { return _needHasCount; }
            set { _needHasCount = value; }
        }
        private int _needHasStar = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(37, IsRequired = false, Name=@"needHasStar", DataFormat = DataFormat.TwosComplement)]
        public int needHasStar
        {
            get { return _needHasStar; }
            set { _needHasStar = value; }
        }
        private int _needHasUpgrade = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(38, IsRequired = false, Name=@"needHasUpgrade", DataFormat = DataFormat.TwosComplement)]
        public int needHasUpgrade
        {
            get { return _needHasUpgrade; }
            set { _needHasUpgrade = value; }
        }
        private int _needOpenServer = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(39, IsRequired = false, Name=@"needOpenServer", DataFormat = DataFormat.TwosComplement)]
        public int needOpenServer
        {
            get { return _needOpenServer; }
            set { _needOpenServer = value; }
        }
        private int _needMapId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(40, IsRequired = false, Name=@"needMapId", DataFormat = DataFormat.TwosComplement)]
        public int needMapId
        {
            get { return _needMapId; }
            set { _needMapId = value; }
        }
        private int _needAllPower = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(41, IsRequired = false, Name=@"needAllPower", DataFormat = DataFormat.TwosComplement)]
        public int needAllPower
        {
            get { return _needAllPower; }
            set { _needAllPower = value; }
        }
        private int _needHeroTowerFloor = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(42, IsRequired = false, Name=@"needHeroTowerFloor", DataFormat = DataFormat.TwosComplement)]
        public int needHeroTowerFloor
        {
            get { return _needHeroTowerFloor; }
            set { _needHeroTowerFloor = value; }
        }
        /// <summary>
        /// The highest tag in this contract: its key is (43 &lt;&lt; 3) | 0 = 344, which takes two
        /// varint bytes.
        /// </summary>
        private int _entryType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(43, IsRequired = false, Name=@"entryType", DataFormat = DataFormat.TwosComplement)]
        public int entryType
        {
            get { return _entryType; }
            set { _entryType = value; }
        }
        /// <summary>
        /// Holds the fields from incoming data whose tags are not declared above. It stays null
        /// until something asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the method is reached only through IExtensible. The ref
        /// parameter lets the helper create the extension on first use and store it in this
        /// instance's own field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
