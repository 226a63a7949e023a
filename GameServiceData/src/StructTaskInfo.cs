/*
 * Describes one task as six optional int fields at tags 1 to 6 and a repeated int list at tag 7,
 * all serialized by protobuf-net. Zero ints are omitted and read back as zero. The list is created
 * with the object, so it is never null, and decoding appends to it.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructTaskInfo")]
    public partial class StructTaskInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _TaskType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TaskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskType
        {
            get { return _TaskType; }
            set { _TaskType = value; }
        }
        private int _TaskMainId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TaskMainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskMainId
        {
            get { return _TaskMainId; }
            set { _TaskMainId = value; }
        }
        private int _TaskSubId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TaskSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskSubId
        {
            get { return _TaskSubId; }
            set { _TaskSubId = value; }
        }
        private int _TaskStatus = default(int);
        /// <summary>
        /// A raw int with no enum or range limit here. Zero is the one status value that is never
        /// written, so it also stands for a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TaskStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskStatus
        {
            get { return _TaskStatus; }
            set { _TaskStatus = value; }
        }
        private int _CompleteValue = default(int);
        /// <summary>
        /// Stored as given. No code in this class compares it with any target or caps it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CompleteValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CompleteValue
        {
            get { return _CompleteValue; }
            set { _CompleteValue = value; }
        }
        private int _AcceptTime = default(int);
        /// <summary>
        /// A 32-bit int stored with no conversion. Zero is omitted on write and reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AcceptTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AcceptTime
        {
            get { return _AcceptTime; }
            set { _AcceptTime = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _AllFinishTaskRole = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each element gets its own tag 7 varint. For example, the list 5, 9, 12
        /// produces three separate tag 7 entries. Duplicates are kept as sent, and merging into an
        /// existing instance appends.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"AllFinishTaskRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> AllFinishTaskRole
        {
            get { return _AllFinishTaskRole; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
