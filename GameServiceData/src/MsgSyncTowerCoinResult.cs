/*
 * Carries a tower coin count with a string result as a protobuf-net message, with Result under tag
 * 1 and TowerCoin under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncTowerCoinResult")]
    public class MsgSyncTowerCoinResult : global::ProtoBuf.IExtensible {
        public MsgSyncTowerCoinResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Zero matches both the initializer and the DefaultValue, so a zero count is never written
        /// and a reader leaves the property at 0. A count of 300 is written as a two-byte varint
        /// after its tag.
        /// </summary>
        private int _TowerCoin = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"TowerCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TowerCoin
        {
            get { return _TowerCoin; }
            set { _TowerCoin = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
