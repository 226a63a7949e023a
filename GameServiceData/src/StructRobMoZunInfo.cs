/*
 * Carries three int counters and a repeated list of enemy entries as a protobuf-net contract. Each
 * entry is a nested message holding two ints and an optional StructRoleSimpleInfo. protobuf-net
 * writes every list element as its own length-prefixed tag 4 field, and on reading adds each
 * decoded entry to the existing list. The nested Enemy message is written only when it is not
 * null, and the outer message and every entry each keep their own extension object for unknown
 * tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructRobMoZunInfo")]
    public partial class StructRobMoZunInfo : IExtensible
    {
        private int _RobReEnergy = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"RobReEnergy", DataFormat = DataFormat.TwosComplement)]
        public int RobReEnergy
        {
            get { return _RobReEnergy; }
            set { _RobReEnergy = value; }
        }
        private int _RobReEnergyRecoveryTime = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"RobReEnergyRecoveryTime", DataFormat = DataFormat.TwosComplement)]
        public int RobReEnergyRecoveryTime
        {
            get { return _RobReEnergyRecoveryTime; }
            set { _RobReEnergyRecoveryTime = value; }
        }
        private int _RobEnergyBuyTimes = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"RobEnergyBuyTimes", DataFormat = DataFormat.TwosComplement)]
        public int RobEnergyBuyTimes
        {
            get { return _RobEnergyBuyTimes; }
            set { _RobEnergyBuyTimes = value; }
        }
        /// <summary>
        /// The list is readonly and created together with the instance, so Enemys is never null.
        /// protobuf-net fills it through the getter, so merging into an already populated instance
        /// appends entries rather than replacing them.
        /// </summary>
        private readonly List<StructEnemy> _Enemys = new List<StructEnemy>();
        /// <summary>
        /// There is no DefaultValue here: an empty list writes nothing. Because sub-messages cannot
        /// be packed, each element gets its own tag 4 key and length prefix.
        /// </summary>
        [ProtoMember(4, Name=@"Enemys", DataFormat = DataFormat.Default)]
        public List<StructEnemy> Enemys
            => _Enemys;

        [Serializable, ProtoContract(Name=@"StructEnemy")]
          public partial class StructEnemy : IExtensible
          {
              /// <summary>
              /// Nested, so code outside names it StructRobMoZunInfo.StructEnemy, while its
              /// contract name is the bare StructEnemy.
              /// </summary>
              private int _MoZunStars = default(int);
              [DefaultValue(default(int))]
              [ProtoMember(1, IsRequired = false, Name=@"MoZunStars", DataFormat = DataFormat.TwosComplement)]
              public int MoZunStars
              {
                get { return _MoZunStars; }
                set { _MoZunStars = value; }
              }
              private int _MoZunEnemyIndex = default(int);
              [DefaultValue(default(int))]
              [ProtoMember(2, IsRequired = false, Name=@"MoZunEnemyIndex", DataFormat = DataFormat.TwosComplement)]
              public int MoZunEnemyIndex
              {
                get { return _MoZunEnemyIndex; }
                set { _MoZunEnemyIndex = value; }
              }
              /// <summary>
              /// Defaults to null and is written only when set. Tag 3 is not declared in this type,
              /// so a field 3 in incoming data goes to this entry's extension object instead of a
              /// property.
              /// </summary>
              private StructRoleSimpleInfo _Enemy = null;
              [DefaultValue(null)]
              [ProtoMember(4, IsRequired = false, Name=@"Enemy", DataFormat = DataFormat.Default)]
              public StructRoleSimpleInfo Enemy
              {
                get { return _Enemy; }
                set { _Enemy = value; }
              }
              /// <summary>
              /// Each entry keeps its own extension object, separate from the outer message's.
              /// </summary>
              private IExtension extensionObject;
              IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
          /// <summary>
          /// Extension for the outer message; unknown tags found inside an entry are stored in that
          /// entry's own extension instead.
          /// </summary>
          private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
