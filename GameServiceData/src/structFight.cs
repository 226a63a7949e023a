/*
 * Bundles the enemy side of a fight into one protobuf-net message: a StructAthleticRoleInfo on tag
 * 1 and a StructAthleticPetInfo on tag 2.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"structFight")]
    public class structFight : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Both start null. A message without a tag-2 field leaves EnemyPet null after reading, so
        /// callers check each one before use.
        /// </summary>
        private StructAthleticRoleInfo _EnemyRole = null;
        private StructAthleticPetInfo _EnemyPet = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EnemyRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructAthleticRoleInfo EnemyRole {
            get { return _EnemyRole; }
            set { _EnemyRole = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EnemyPet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructAthleticPetInfo EnemyPet {
            get { return _EnemyPet; }
            set { _EnemyPet = value; }
        }

        /// <summary>
        /// Keeps fields with tags other than 1 and 2 for round trips.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
