/*
 * Request message for unloading equipment, carrying a character id, an equip position, an equip
 * type and a pet id. Each is a varint under tags 1 to 4 of a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgUnLoadEquipData")]
    public class MsgUnLoadEquipData : global::ProtoBuf.IExtensible {
        public MsgUnLoadEquipData() {}
        
        private int _CharacterId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _EquipPosition = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"EquipPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EquipPosition
        {
            get { return _EquipPosition; }
            set { _EquipPosition = value; }
        }
        /// <summary>
        /// Unlike the other fields, this one defaults to 1, and the initializer and DefaultValue
        /// agree. A value of 1 is not written and a reader starts at 1, so it decodes as 1, while a
        /// value of 0 is written explicitly. Changing one of the two without the other would make 1
        /// or the new default decode wrongly.
        /// </summary>
        private int _EquipType = 1;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"EquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(1)]
        public int EquipType
        {
            get { return _EquipType; }
            set { _EquipType = value; }
        }
        /// <summary>
        /// As with CharacterId, zero is omitted, so a receiver sees 0 both when 0 was sent and when
        /// the field was absent.
        /// </summary>
        private int _PetId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"PetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int PetId
        {
            get { return _PetId; }
            set { _PetId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
