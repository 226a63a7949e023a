/*
 * Request message carrying a character id and a tease type, both as varint integers under tags 1
 * and 2 of a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgTeaseWingData")]
    public class MsgTeaseWingData : global::ProtoBuf.IExtensible {
        public MsgTeaseWingData() {}
        
        private int _CharacterId = 0;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// Defaults to 0 and is left off the wire when 0, so a receiver cannot tell an explicit 0
        /// from a field that was never set.
        /// </summary>
        private int _TeaseType = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"TeaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TeaseType
        {
            get { return _TeaseType; }
            set { _TeaseType = value; }
        }
        /// <summary>
        /// Fields with unknown tags are kept in this store, which is created only when needed, and
        /// are written back on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
