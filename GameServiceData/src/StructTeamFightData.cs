/*
 * Holds a repeated list of nested TeamFightData records under tag 1. Each record pairs two int
 * values at tags 1 and 2 inside the nested message. The outer and inner classes keep separate
 * extension stores, so unknown fields survive a round trip at both levels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructTeamFightData")]
    public partial class StructTeamFightData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Each element is written as its own length-prefixed tag 1 entry in list order. The list
        /// is never null, and decoding appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructTeamFightData.TeamFightData> _FightDatas = new global::System.Collections.Generic.List<StructTeamFightData.TeamFightData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"FightDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructTeamFightData.TeamFightData> FightDatas
        {
            get { return _FightDatas; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamFightData")]
        public partial class TeamFightData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Separate from the outer class's store, so unknown fields found inside one list
            /// element stay with that element.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            private int _TeamFightGuanQia = default(int);
            /// <summary>
            /// Tag 1 here belongs to the nested message and does not clash with the outer
            /// FightDatas tag 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TeamFightGuanQia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int TeamFightGuanQia
            {
                get { return _TeamFightGuanQia; }
                set { _TeamFightGuanQia = value; }
            }
            private int _TeamFightTimes = default(int);
            /// <summary>
            /// Zero is omitted on write. An element with both values at zero is still sent as an
            /// empty length-prefixed entry, and it decodes to a record holding zeros.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TeamFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int TeamFightTimes
            {
                get { return _TeamFightTimes; }
                set { _TeamFightTimes = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }

}
