/*
 * Returns a string result plus a list of per-system counters as a protobuf-net message. Each
 * counter is a nested StructSystemTimes message holding three varint integers, and the outer
 * message repeats them under tag 2. The outer class and the nested class each keep their own
 * extension store for unknown fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncSystemTimesResult")]
    public class MsgSyncSystemTimesResult : global::ProtoBuf.IExtensible {
        public MsgSyncSystemTimesResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        
        /// <summary>
        /// The element type is qualified by the outer class because the contract type is nested.
        /// Decoding appends into this readonly list, and each element goes out as its own
        /// length-prefixed sub-message under tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes> _SystemTimes = new global::System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"SystemTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes> SystemTimes {
            get { return _SystemTimes; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
        /// <summary>
        /// Numbers its tags from 1 independently of the outer message, because it is encoded as a
        /// separate sub-message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructSystemTimes")]
        public class StructSystemTimes : global::ProtoBuf.IExtensible {
            public StructSystemTimes() {}
            
            private int _SystemType = 0;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"SystemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int SystemType
            {
                get { return _SystemType; }
                set { _SystemType = value; }
            }
            /// <summary>
            /// Shares the name SystemTimes with the outer list property, but fields are identified
            /// on the wire by tag numbers rather than names, so the clash has no effect on
            /// encoding.
            /// </summary>
            private int _SystemTimes = 0;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"SystemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int SystemTimes
            {
                get { return _SystemTimes; }
                set { _SystemTimes = value; }
            }
            /// <summary>
            /// Like its two siblings, it starts at 0 and is omitted when 0, so a zero count and an
            /// absent field decode the same way.
            /// </summary>
            private int _SystemFreeTimes = 0;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"SystemFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int SystemFreeTimes
            {
                get { return _SystemFreeTimes; }
                set { _SystemFreeTimes = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
  
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
