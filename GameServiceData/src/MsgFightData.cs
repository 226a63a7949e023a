/*
 * Describes a fight request for one character as a protobuf-net contract: the fight kind, stage
 * and rival identifiers, a repeated list of team member ids, and further integer selectors. Every
 * scalar is optional, and a field equal to its declared default is not written, so only the values
 * that differ from their defaults travel on the wire. FightType is the exception: it defaults to 1
 * rather than 0, which changes what an absent field means to a reader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgFightData")]
    public partial class MsgFightData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields for re-serialization. It is null until protobuf-net requests
        /// creation.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both 1, so a FightType of 1 is never sent and a
        /// missing field reads back as 1. A value of 0, by contrast, is sent explicitly as key 0x10
        /// followed by 0x00. Changing the initializer without the DefaultValue, or the reverse,
        /// would make a round trip turn 1 or 0 into a different value.
        /// </summary>
        private int _FightType = 1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"FightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int FightType
        {
            get { return _FightType; }
            set { _FightType = value; }
        }
        private int _BossGuanQia = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BossGuanQia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BossGuanQia
        {
            get { return _BossGuanQia; }
            set { _BossGuanQia = value; }
        }
        private int _RivalId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RivalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RivalId
        {
            get { return _RivalId; }
            set { _RivalId = value; }
        }
        /// <summary>
        /// Not marked packed, so each id is written as its own key 0x28 followed by a varint; three
        /// members cost at least six bytes. Deserializing appends to this readonly list, and an
        /// empty list sends nothing.
        /// </summary>
        private readonly List<int> _TeamMember = new List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"TeamMember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> TeamMember
        {
            get { return _TeamMember; }
        }

        private int _TeamFightGuanQia = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TeamFightGuanQia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TeamFightGuanQia
        {
            get { return _TeamFightGuanQia; }
            set { _TeamFightGuanQia = value; }
        }
        private int _TeamFightDifficulty = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TeamFightDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TeamFightDifficulty
        {
            get { return _TeamFightDifficulty; }
            set { _TeamFightDifficulty = value; }
        }
        /// <summary>
        /// Defaults to 0 like the other selectors, so a reader cannot tell an unset value from an
        /// explicit 0.
        /// </summary>
        private int _MoZunFightType = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"MoZunFightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoZunFightType
        {
            get { return _MoZunFightType; }
            set { _MoZunFightType = value; }
        }
        private int _MoZunRobEnemyIndex = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"MoZunRobEnemyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoZunRobEnemyIndex
        {
            get { return _MoZunRobEnemyIndex; }
            set { _MoZunRobEnemyIndex = value; }
        }
        /// <summary>
        /// Lets protobuf-net fetch the unknown-field holder, creating it only when createIfMissing
        /// is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
