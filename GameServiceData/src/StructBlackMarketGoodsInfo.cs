/*
 * Carries one goods record as a protobuf-net message with nine scalar members on fixed wire tags 1
 * to 9, plus a slot for fields the class has no member for. Serialization reads and writes through
 * the public properties, which only get and set their backing fields. Every member is optional. A
 * value equal to its declared default is left off the wire, and a reader that sees no field for a
 * member keeps the initializer value. protobuf-net fills the extension slot through the interface
 * method at the bottom, so unknown fields survive a read-then-write round trip.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructBlackMarketGoodsInfo")]
    public class StructBlackMarketGoodsInfo : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare; it stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each int member here starts at 0, the same value its DefaultValue attribute names, so a
        /// freshly built object writes none of them and a sent 0 cannot be told apart from an
        /// absent field.
        /// </summary>
        private int _Id = default(int);
        private int _ItemId = default(int);
        private int _Counts = default(int);
        private int _TotalLeftTimes = default(int);
        private int _MyLeftTimes = default(int);
        private int _Off = default(int);
        private int _Price = default(int);
        /// <summary>
        /// Both time strings start empty rather than null and are sent as length-prefixed text;
        /// nothing in this class parses them, so their format is whatever the sender puts in.
        /// </summary>
        private string _StartTime = "";
        private string _EndTime = "";

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 150 takes two bytes, while any negative
        /// value such as -1 takes ten, because it is widened to 64 bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemId {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Counts {
            get { return _Counts; }
            set { _Counts = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TotalLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalLeftTimes {
            get { return _TotalLeftTimes; }
            set { _TotalLeftTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MyLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyLeftTimes {
            get { return _MyLeftTimes; }
            set { _MyLeftTimes = value; }
        }

        /// <summary>
        /// Off is sent exactly as set; no range is checked, so any int the caller stores is
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Off", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Off {
            get { return _Off; }
            set { _Off = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Price {
            get { return _Price; }
            set { _Price = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartTime {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible; passing false returns the current slot, possibly null, without allocating
        /// one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
