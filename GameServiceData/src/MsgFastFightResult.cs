/*
 * Carries the outcome of a fast fight as a protobuf-net contract: the Result and ResultInfo
 * strings, integer counters, levels and rewards, and two repeated lists of nested structures. Each
 * property is bound to a fixed field number that identifies it on the wire, so the numbers must
 * stay the same on both ends while the property names can change. Scalars are optional and
 * compared to their DefaultValue: a value equal to its default is left out, and a reader that
 * finds the field absent keeps the field initializer. Fields this contract does not declare are
 * held in the extension object and written back out when the message is serialized again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgFastFightResult")]
    public partial class MsgFastFightResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields read from the wire. It stays null until protobuf-net asks for it
        /// with createIfMissing set, so a message with no unknown fields carries no extra object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The initializer must match the empty-string DefaultValue below. The serializer skips a
        /// value equal to the default, and a reader that gets no field falls back to this
        /// initializer, so a round trip only holds while the two agree.
        /// </summary>
        private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _Type = default(int);
        /// <summary>
        /// Encoded as a plain varint. A negative value such as -1 still takes ten bytes, while 0
        /// takes none because it equals the default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private int _FightCount = default(int);
        /// <summary>
        /// Example: FightCount = 3 is written as the key byte 0x20 (field 4 shifted left three
        /// bits, wire type 0) followed by 0x03, two bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightCount
        {
            get { return _FightCount; }
            set { _FightCount = value; }
        }
        private int _FightWinCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"FightWinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightWinCount
        {
            get { return _FightWinCount; }
            set { _FightWinCount = value; }
        }
        private int _FightStartLevel = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"FightStartLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightStartLevel
        {
            get { return _FightStartLevel; }
            set { _FightStartLevel = value; }
        }
        private int _FightEndLevel = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"FightEndLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightEndLevel
        {
            get { return _FightEndLevel; }
            set { _FightEndLevel = value; }
        }
        private int _FightExp = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"FightExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightExp
        {
            get { return _FightExp; }
            set { _FightExp = value; }
        }
        private int _FightMoney = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"FightMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightMoney
        {
            get { return _FightMoney; }
            set { _FightMoney = value; }
        }
        private int _BigDropCount = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"BigDropCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BigDropCount
        {
            get { return _BigDropCount; }
            set { _BigDropCount = value; }
        }
        /// <summary>
        /// Readonly and created once, so the list is never null. The deserializer adds each nested
        /// entry to it, so reading into an instance that already holds entries appends rather than
        /// replaces; clearing it first is the way to replace its contents. Each entry goes out
        /// under its own key 0x5A (field 11, length-delimited).
        /// </summary>
        private readonly List<StructFightGetEquipInfo> _GetEquipInfo = new List<StructFightGetEquipInfo>();
        [global::ProtoBuf.ProtoMember(11, Name = @"GetEquipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructFightGetEquipInfo> GetEquipInfo
        {
            get { return _GetEquipInfo; }
        }

        /// <summary>
        /// Behaves like GetEquipInfo when read. An empty list writes nothing, so the receiver also
        /// ends up with an empty list.
        /// </summary>
        private readonly List<StructSkillProficiency> _SkillProficiency = new List<StructSkillProficiency>();
        [global::ProtoBuf.ProtoMember(12, Name = @"SkillProficiency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructSkillProficiency> SkillProficiency
        {
            get { return _SkillProficiency; }
        }

        /// <summary>
        /// Works like Result: a null or empty value leaves the field off the wire, and the reader
        /// sees the empty initializer.
        /// </summary>
        private string _ResultInfo = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ResultInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultInfo
        {
            get { return _ResultInfo; }
            set { _ResultInfo = value; }
        }
        private int _FastFightTimes = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"FastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FastFightTimes
        {
            get { return _FastFightTimes; }
            set { _FastFightTimes = value; }
        }
        private int _SkillPoints = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"SkillPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillPoints
        {
            get { return _SkillPoints; }
            set { _SkillPoints = value; }
        }
        private int _TowerCoin = default(int);
        /// <summary>
        /// Field numbers from 16 up need a two-byte key. 16 shifted left three bits is 128, which
        /// is past the one-byte varint limit of 127, so TowerCoin and Gold each cost one byte more
        /// than fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"TowerCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TowerCoin
        {
            get { return _TowerCoin; }
            set { _TowerCoin = value; }
        }
        private int _Gold = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        /// <summary>
        /// Called by protobuf-net rather than by callers. It passes the field by reference so that
        /// Extensible.GetExtensionObject can create and store the holder on first need when
        /// createIfMissing is true. When createIfMissing is false, it returns the current value,
        /// which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
