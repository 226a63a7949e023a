/*
 * Request message carrying only a character id, encoded as a varint under tag 1 of a protobuf-net
 * contract and omitted when 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgWorldBossCheerData")]
    public class MsgWorldBossCheerData : global::ProtoBuf.IExtensible {
        public MsgWorldBossCheerData() {}
        
        /// <summary>
        /// Starts at 0 to match its DefaultValue. Any other initial value would make an absent
        /// field decode differently from the value the sender left out.
        /// </summary>
        private int _CharacterId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
