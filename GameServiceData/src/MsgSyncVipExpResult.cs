/*
 * Carries VIP experience state as a protobuf-net message: a string result followed by five integer
 * fields under tags 2 to 6. Every integer starts at 0 and is skipped on the wire while it is 0. A
 * reply with only Exp set therefore encodes just that one field, plus Result if it is non-empty.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncVipExpResult")]
    public class MsgSyncVipExpResult : global::ProtoBuf.IExtensible {
        public MsgSyncVipExpResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Exp and MaxExp travel as separate fields, and nothing in this class relates one to the
        /// other, so any rule between them is left to the sender.
        /// </summary>
        private int _Exp = 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private int _MaxExp = 0;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MaxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MaxExp
        {
            get { return _MaxExp; }
            set { _MaxExp = value; }
        }
        /// <summary>
        /// Uses tag 4 here, whereas the same property name in the role level message uses tag 2;
        /// the two are unrelated on the wire.
        /// </summary>
        private int _Level = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Plain varint encoding: a value such as 5 costs one tag byte and one value byte, while a
        /// negative value would cost ten bytes.
        /// </summary>
        private int _FastFightTimes = 0;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"FastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int FastFightTimes
        {
            get { return _FastFightTimes; }
            set { _FastFightTimes = value; }
        }
        private int _BuyCoinTimes = 0;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"BuyCoinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int BuyCoinTimes
        {
            get { return _BuyCoinTimes; }
            set { _BuyCoinTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Retains fields whose tags are not declared in this class, so they survive a decode and
        /// re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
