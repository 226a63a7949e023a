/*
 * Defines one reward entry as a protobuf-net contract with four int fields and two string fields
 * on tags 1 to 6. StartTime and EndTime are plain text, and the type checks neither their format
 * nor their order.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructLotteryRewardItem")]
    public class StructLotteryRewardItem : IExtensible
    {
        private int _Id = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _ItemId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _Counts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Counts", DataFormat = DataFormat.TwosComplement)]
        public int Counts
        {
            get { return _Counts; }
            set { _Counts = value; }
        }
        /// <summary>
        /// Stored as a string, not a date type. Whatever text a sender puts here is written and
        /// read back verbatim, with no check that it parses or that EndTime comes after it.
        /// </summary>
        private string _StartTime = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"StartTime", DataFormat = DataFormat.Default)]
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private string _EndTime = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"EndTime", DataFormat = DataFormat.Default)]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private int _Notice = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"Notice", DataFormat = DataFormat.TwosComplement)]
        public int Notice
        {
            get { return _Notice; }
            set { _Notice = value; }
        }
        /// <summary>
        /// Keeps unknown tags from the stream so a read-then-write round trip does not drop them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
