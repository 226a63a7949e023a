/*
 * Carries five int fields on tags 1 to 5 describing one mine record, each a get/set property over
 * a backing field with 0 as default. The type does no arithmetic: MineHarvest and MinerCounts are
 * stored as given, limited only by the range of int.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructMining")]
    public class StructMining : IExtensible
    {
        private int _MineId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MineId", DataFormat = DataFormat.TwosComplement)]
        public int MineId
        {
            get { return _MineId; }
            set { _MineId = value; }
        }
        /// <summary>
        /// MineTime and MineTimeType are independent ints, and nothing here ties one to the other.
        /// A negative time is encoded as a ten-byte varint.
        /// </summary>
        private int _MineTime = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"MineTime", DataFormat = DataFormat.TwosComplement)]
        public int MineTime
        {
            get { return _MineTime; }
            set { _MineTime = value; }
        }
        private int _MinerCounts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"MinerCounts", DataFormat = DataFormat.TwosComplement)]
        public int MinerCounts
        {
            get { return _MinerCounts; }
            set { _MinerCounts = value; }
        }
        private int _MineHarvest = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MineHarvest", DataFormat = DataFormat.TwosComplement)]
        public int MineHarvest
        {
            get { return _MineHarvest; }
            set { _MineHarvest = value; }
        }
        private int _MineTimeType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"MineTimeType", DataFormat = DataFormat.TwosComplement)]
        public int MineTimeType
        {
            get { return _MineTimeType; }
            set { _MineTimeType = value; }
        }
        /// <summary>
        /// Stores tags above 5 met while reading so they survive a round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
