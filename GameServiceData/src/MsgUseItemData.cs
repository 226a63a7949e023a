/*
 * Request message for using an item. It carries the character, item id and count, plus an equip
 * position, equip type and pet id, as six varint fields of a protobuf-net contract. The last three
 * repeat the equipment fields of the unload request but use tags 4 to 6 here instead of 2 to 4.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgUseItemData")]
    public class MsgUseItemData : global::ProtoBuf.IExtensible {
        public MsgUseItemData() {}
        
        private int _CharacterId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _ItemId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// Zero is both the initializer and the DefaultValue, so a count of 0 is not sent and reads
        /// back as 0. Negative counts are carried unchanged and encode as ten-byte varints.
        /// </summary>
        private int _ItemCount = 0;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private int _EquipPosition = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"EquipPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EquipPosition
        {
            get { return _EquipPosition; }
            set { _EquipPosition = value; }
        }
        /// <summary>
        /// Defaults to 1 in both the initializer and the DefaultValue, so a value of 1 is omitted
        /// and still decodes as 1, while 0 must be sent explicitly; both must change together.
        /// </summary>
        private int _EquipType = 1;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"EquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(1)]
        public int EquipType
        {
            get { return _EquipType; }
            set { _EquipType = value; }
        }
        private int _PetId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"PetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int PetId
        {
            get { return _PetId; }
            set { _PetId = value; }
        }
        /// <summary>
        /// Stores any tags beyond 1 to 6 so they survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
