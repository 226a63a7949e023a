/*
 * Request message carrying only a character id, as a varint under tag 1 of a protobuf-net
 * contract. An id of 0 is left off, so the encoded message is then empty.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgUpLevelHelpOutData")]
    public class MsgUpLevelHelpOutData : global::ProtoBuf.IExtensible {
        public MsgUpLevelHelpOutData() {}
        
        private int _CharacterId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire with tags other than 1, creating the store only when
        /// asked.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
