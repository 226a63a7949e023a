/*
 * Holds one rank award configuration row as a protobuf-net contract of ten optional int members
 * tagged 1 to 10. protobuf-net reads and writes it by tag number. Each member defaults to 0 and is
 * omitted from the output while 0, and undeclared tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructPromotionRankAwardConfig")]
    public partial class StructPromotionRankAwardConfig : IExtensible
    {
        private int _id = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _arenaType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"arenaType", DataFormat = DataFormat.TwosComplement)]
        public int arenaType
        {
            get { return _arenaType; }
            set { _arenaType = value; }
        }
        private int _rank = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// rankingLow and rankingMax are stored separately, with no check between them here. A row
        /// with rankingLow 11 and rankingMax 20 round-trips exactly as given.
        /// </summary>
        private int _rankingLow = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"rankingLow", DataFormat = DataFormat.TwosComplement)]
        public int rankingLow
        {
            get { return _rankingLow; }
            set { _rankingLow = value; }
        }
        private int _rankingMax = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"rankingMax", DataFormat = DataFormat.TwosComplement)]
        public int rankingMax
        {
            get { return _rankingMax; }
            set { _rankingMax = value; }
        }
        private int _money = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _gold = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// itemTempletId, itemQuailty and itemCounts describe a single item slot. With all three at
        /// 0, none of them is written.
        /// </summary>
        private int _itemTempletId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"itemTempletId", DataFormat = DataFormat.TwosComplement)]
        public int itemTempletId
        {
            get { return _itemTempletId; }
            set { _itemTempletId = value; }
        }
        /// <summary>
        /// The Name text matches the property spelling. Changing either one alters only the
        /// generated schema name, not the wire tag 9.
        /// </summary>
        private int _itemQuailty = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"itemQuailty", DataFormat = DataFormat.TwosComplement)]
        public int itemQuailty
        {
            get { return _itemQuailty; }
            set { _itemQuailty = value; }
        }
        private int _itemCounts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name=@"itemCounts", DataFormat = DataFormat.TwosComplement)]
        public int itemCounts
        {
            get { return _itemCounts; }
            set { _itemCounts = value; }
        }
        /// <summary>
        /// Keeps unknown tags from incoming data so that they are written back out again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
