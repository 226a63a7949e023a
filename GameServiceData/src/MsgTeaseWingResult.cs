/*
 * Answers a tease request with two result strings, the wing state as a nested StructAllWingInfo
 * message, and two integers for gained experience and ExpCri. The nested message is written as a
 * length-prefixed sub-message under tag 3 and is skipped when null.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgTeaseWingResult")]
    public class MsgTeaseWingResult : global::ProtoBuf.IExtensible {
        public MsgTeaseWingResult() {}
        
        private string _Result = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        /// <summary>
        /// The default is null, because an attribute argument must be a constant. WingInfo
        /// therefore stays null until a sender sets it or a decoded message supplies tag 3, and
        /// readers should check for null before using it.
        /// </summary>
        private StructAllWingInfo _WingInfo = default(StructAllWingInfo);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"WingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StructAllWingInfo))]
        public StructAllWingInfo WingInfo
        {
            get { return _WingInfo; }
            set { _WingInfo = value; }
        }
        /// <summary>
        /// Both integer fields after WingInfo are varints defaulting to 0; a gain of 0 is not
        /// written, and a reader sees 0 either way.
        /// </summary>
        private int _WingGetExp = 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"WingGetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int WingGetExp
        {
            get { return _WingGetExp; }
            set { _WingGetExp = value; }
        }
        private int _ExpCri = 0;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ExpCri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ExpCri
        {
            get { return _ExpCri; }
            set { _ExpCri = value; }
        }
        /// <summary>
        /// Tags other than 1 to 5 are held here, so they are preserved across a decode and
        /// re-encode of this reply.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
