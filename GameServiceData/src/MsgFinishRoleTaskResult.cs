/*
 * Returns the outcome of finishing a main task as a protobuf-net contract: two strings, the task
 * id, several integer award amounts and a list of award items. All scalars are optional and left
 * out when they equal their default, so an award of 0 or an empty string costs no bytes and reads
 * back unchanged. Items travel as repeated nested StructMailItem messages that the deserializer
 * adds to a readonly list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgFinishRoleTaskResult")]
    public partial class MsgFinishRoleTaskResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps unknown fields so they survive a read followed by a write. It is null until first
        /// needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Result and ResultMsg both start at the empty string and declare it as their default. A
        /// string is written as key, length varint and UTF-8 bytes, so "ok" takes four bytes: 0x0A,
        /// 0x02 and the two characters.
        /// </summary>
        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        private int _TaskMainID = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TaskMainID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskMainID
        {
            get { return _TaskMainID; }
            set { _TaskMainID = value; }
        }
        /// <summary>
        /// Award amounts use plain varints. A value of 127 fits in one byte after the key, 128
        /// needs two, and any negative amount takes ten.
        /// </summary>
        private int _AwardExp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AwardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardExp
        {
            get { return _AwardExp; }
            set { _AwardExp = value; }
        }
        private int _AwardGuildCondition = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"AwardGuildCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardGuildCondition
        {
            get { return _AwardGuildCondition; }
            set { _AwardGuildCondition = value; }
        }
        private int _AwardMoney = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"AwardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardMoney
        {
            get { return _AwardMoney; }
            set { _AwardMoney = value; }
        }
        private int _AwardGold = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"AwardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardGold
        {
            get { return _AwardGold; }
            set { _AwardGold = value; }
        }
        private int _AwardGuildExp = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AwardGuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardGuildExp
        {
            get { return _AwardGuildExp; }
            set { _AwardGuildExp = value; }
        }
        /// <summary>
        /// Every item is its own length-prefixed entry under key 0x4A. The list is never null, and
        /// reading into a reused instance appends items after the ones already there.
        /// </summary>
        private readonly List<StructMailItem> _AwardItems = new List<StructMailItem>();
        [global::ProtoBuf.ProtoMember(9, Name = @"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructMailItem> AwardItems
        {
            get { return _AwardItems; }
        }

        /// <summary>
        /// Field 10 still fits a one-byte key (0x50), as do all fields in this contract, since none
        /// reaches 16.
        /// </summary>
        private int _AwardAreaPoint = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AwardAreaPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AwardAreaPoint
        {
            get { return _AwardAreaPoint; }
            set { _AwardAreaPoint = value; }
        }
        /// <summary>
        /// Returns the unknown-field holder, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
