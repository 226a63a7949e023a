/*
 * Pairs a buff id with a round count as a two-field protobuf-net message on tags 1 and 2.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"structBuff")]
    public class structBuff : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Both ints start at 0, so a buff with id 0 and 0 rounds serializes to an empty message,
        /// zero bytes long.
        /// </summary>
        private int _BuffId = default(int);
        private int _BuffRound = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BuffId {
            get { return _BuffId; }
            set { _BuffId = value; }
        }

        /// <summary>
        /// BuffRound is not bounded here; a negative count is still written, as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BuffRound {
            get { return _BuffRound; }
            set { _BuffRound = value; }
        }

        /// <summary>
        /// Keeps fields with tags other than 1 and 2 for round trips.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
