/*
 * Carries a character's mining state for protobuf-net: five int counters, a repeated list of
 * StructMining entries and a clear-cooldown counter, on tags 1 to 7. Three members start at
 * non-zero values, and their DefaultValue attributes match those values. An untouched object
 * therefore still writes nothing for them, and the reading side restores them from its own
 * initializers.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructChaMiningInfo")]
    public class StructChaMiningInfo : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// MineLevel, MinersMax and MinersClearCDTimes start at 1, 1 and 2. Because each equals its
        /// DefaultValue, a MineLevel of 1 is omitted when written and comes back from this
        /// initializer on read, so both ends must agree on these starting values.
        /// </summary>
        private int _MineLevel = (int)1;
        private int _MineExp = default(int);
        private int _Miners = default(int);
        private int _MinersMax = (int)1;
        private int _MinersUse = default(int);
        /// <summary>
        /// The list is created once and never replaced. Deserializing appends each tag-6 entry to
        /// it, so reading into an object that already holds items adds to them instead of clearing
        /// first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructMining> _MineInfo = new global::System.Collections.Generic.List<StructMining>();
        private int _MinersClearCDTimes = (int)2;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int MineLevel {
            get { return _MineLevel; }
            set { _MineLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MineExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MineExp {
            get { return _MineExp; }
            set { _MineExp = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Miners", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Miners {
            get { return _Miners; }
            set { _Miners = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MinersMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int MinersMax {
            get { return _MinersMax; }
            set { _MinersMax = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MinersUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinersUse {
            get { return _MinersUse; }
            set { _MinersUse = value; }
        }

        /// <summary>
        /// There is no DefaultValue here: an empty list writes nothing, and each element goes out
        /// as its own length-prefixed tag-6 sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"MineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructMining> MineInfo {
            get { return _MineInfo; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"MinersClearCDTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)2)]
        public int MinersClearCDTimes {
            get { return _MinersClearCDTimes; }
            set { _MinersClearCDTimes = value; }
        }

        /// <summary>
        /// Lets protobuf-net keep fields with tags other than 1 to 7 in the slot above, so they are
        /// written back out unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
