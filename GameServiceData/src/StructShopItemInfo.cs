/*
 * Describes one shop entry as eleven optional int fields at tags 1 to 11, followed by an optional
 * SturctItemInfo sub-message at tag 12. The ints are plain varints and are dropped from the output
 * when zero, so a field left at zero cannot be told apart from one never sent. Values are stored
 * exactly as set, with no range checks and no checks between related fields such as Counts and
 * RemainCounts.
 */
using System;

using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructShopItemInfo")]
    public partial class StructShopItemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps fields read from the wire that match no member here, such as tags this class does
        /// not declare, so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);
        /// <summary>
        /// Zero is omitted on write and is also what a reader gets when tag 1 is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _MoneyType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoneyType
        {
            get { return _MoneyType; }
            set { _MoneyType = value; }
        }
        private int _Price = default(int);
        /// <summary>
        /// A zero price is not written and reads back as zero. A negative price is accepted and
        /// takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private int _ItemTempletId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ItemTempletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemTempletId
        {
            get { return _ItemTempletId; }
            set { _ItemTempletId = value; }
        }
        private int _ItemQuailty = default(int);
        /// <summary>
        /// Tag 5 and the Name value ItemQuailty fix this field in the contract. The C# property can
        /// be renamed only if both are kept.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ItemQuailty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemQuailty
        {
            get { return _ItemQuailty; }
            set { _ItemQuailty = value; }
        }
        private int _ItemType = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Counts = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Counts
        {
            get { return _Counts; }
            set { _Counts = value; }
        }
        private int _RemainCounts = default(int);
        /// <summary>
        /// No code here ties this value to Counts. The setter stores any int, so a caller must keep
        /// the two consistent itself.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RemainCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RemainCounts
        {
            get { return _RemainCounts; }
            set { _RemainCounts = value; }
        }
        private int _Rebate = default(int);
        /// <summary>
        /// A plain int with no range check. For example, 0 is never written, while 90 is sent as a
        /// one-byte varint value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Rebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Rebate
        {
            get { return _Rebate; }
            set { _Rebate = value; }
        }
        private int _IsInstance = default(int);
        /// <summary>
        /// Held as an int rather than a bool, so any value is accepted. Only zero is omitted on
        /// write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"IsInstance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsInstance
        {
            get { return _IsInstance; }
            set { _IsInstance = value; }
        }
        private game.service.data.SturctItemInfo _ItemInfo = null;
        /// <summary>
        /// Null by default, so it is omitted when unset and stays null after reading data that
        /// lacks tag 12. Callers must null-check before reaching into it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.service.data.SturctItemInfo ItemInfo
        {
            get { return _ItemInfo; }
            set { _ItemInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
