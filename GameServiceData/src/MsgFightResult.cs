/*
 * Reports the outcome of a fight as a protobuf-net contract: the Result and ResultInfo strings,
 * the stage, lists of initial role states, per-round records, loot and skill proficiency, a
 * FightResult enum, and integer rewards and counters. Scalars are optional and are left off the
 * wire when they equal their DefaultValue, so a reader that sees no field keeps the initializer.
 * The four lists are readonly and filled by the deserializer. The nested FightResult enum fixes
 * the wire values for the outcome. Unknown fields are kept in the extension object and written out
 * again on the next serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgFightResult")]
    public partial class MsgFightResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until protobuf-net needs somewhere to store fields this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _GuanQia = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuanQia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuanQia
        {
            get { return _GuanQia; }
            set { _GuanQia = value; }
        }
        /// <summary>
        /// Never null. The deserializer appends each nested entry, so reusing an instance for a
        /// second read leaves the earlier entries in place.
        /// </summary>
        private readonly List<StructFightRoleInitInfo> _FightRoleInfo = new List<StructFightRoleInitInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"FightRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructFightRoleInitInfo> FightRoleInfo
        {
            get { return _FightRoleInfo; }
        }

        /// <summary>
        /// Repeated entries are read in sequence and appended to this list, so the reader sees the
        /// rounds in the same order the sender added them.
        /// </summary>
        private readonly List<StructRoundInfo> _FightRoundGroup = new List<StructRoundInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"FightRoundGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructRoundInfo> FightRoundGroup
        {
            get { return _FightRoundGroup; }
        }

        /// <summary>
        /// Defaults to WIN in both the initializer and DefaultValue, so a win is never written and
        /// an absent field reads as a win. Only LOSE or LOSE_ROUND cost bytes: key 0x28 followed by
        /// 0x02 or 0x03.
        /// </summary>
        private MsgFightResult.FightResult _FResult = MsgFightResult.FightResult.WIN;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"FResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MsgFightResult.FightResult.WIN)]
        public MsgFightResult.FightResult FResult
        {
            get { return _FResult; }
            set { _FResult = value; }
        }
        private int _Exp = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private int _Coin = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        /// <summary>
        /// Loot entries follow the same append-on-read rule as the other lists, and an empty list
        /// adds nothing to the message.
        /// </summary>
        private readonly List<StructLootInfo> _LootInfo = new List<StructLootInfo>();
        [global::ProtoBuf.ProtoMember(8, Name = @"LootInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructLootInfo> LootInfo
        {
            get { return _LootInfo; }
        }

        private readonly List<StructSkillProficiency> _SkillProficiency = new List<StructSkillProficiency>();
        [global::ProtoBuf.ProtoMember(9, Name = @"SkillProficiency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StructSkillProficiency> SkillProficiency
        {
            get { return _SkillProficiency; }
        }

        private string _ResultInfo = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ResultInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultInfo
        {
            get { return _ResultInfo; }
            set { _ResultInfo = value; }
        }
        private int _FightBossTimes = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"FightBossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightBossTimes
        {
            get { return _FightBossTimes; }
            set { _FightBossTimes = value; }
        }
        private int _AthleticPoint = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"AthleticPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AthleticPoint
        {
            get { return _AthleticPoint; }
            set { _AthleticPoint = value; }
        }
        private int _AthleticTimes = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"AthleticTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AthleticTimes
        {
            get { return _AthleticTimes; }
            set { _AthleticTimes = value; }
        }
        /// <summary>
        /// Unlike MsgFightData.FightType, this one defaults to 0. Here 0 is the value left off the
        /// wire, and 1 is always sent.
        /// </summary>
        private int _FightType = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"FightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightType
        {
            get { return _FightType; }
            set { _FightType = value; }
        }
        private int _SkillPoints = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"SkillPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillPoints
        {
            get { return _SkillPoints; }
            set { _SkillPoints = value; }
        }
        /// <summary>
        /// Field 16 and above need a two-byte key, because 16 shifted left three bits is 128.
        /// </summary>
        private int _TowerCoin = default(int);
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
        /// Passes the field by reference so the holder is created and stored on first need when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Has no member for 0, so default(FightResult) is a value with no name here. The FResult
        /// field avoids it by starting at WIN.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"FightResult")]
        public enum FightResult
        {

            /// <summary>
            /// The Value in ProtoEnum fixes the number written to the wire, and it equals the C#
            /// constant. Renumbering either one changes how peers decode the outcome.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"WIN", Value = 1)]
            WIN = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"LOSE", Value = 2)]
            LOSE = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"LOSE_ROUND", Value = 3)]
            LOSE_ROUND = 3
        }
    }

}
