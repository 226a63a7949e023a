/*
 * Links a RoleId to two int slots, MatrixPosition and FightIndex, as a three-field protobuf-net
 * contract on tags 1 to 3. Neither index is validated.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructMatrix")]
    public class StructMatrix : IExtensible
    {
        private int _RoleId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RoleId", DataFormat = DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        /// <summary>
        /// Since 0 is the declared default, position 0 cannot be told apart on the wire from an
        /// unset position. The reader gets 0 either way.
        /// </summary>
        private int _MatrixPosition = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"MatrixPosition", DataFormat = DataFormat.TwosComplement)]
        public int MatrixPosition
        {
            get { return _MatrixPosition; }
            set { _MatrixPosition = value; }
        }
        private int _FightIndex = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"FightIndex", DataFormat = DataFormat.TwosComplement)]
        public int FightIndex
        {
            get { return _FightIndex; }
            set { _FightIndex = value; }
        }
        /// <summary>
        /// Keeps unknown tags from the stream for re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
