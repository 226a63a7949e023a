/*
 * Carries the reply to MsgMoZunOperateData. It holds status strings, an optional StructMoZunInfo
 * sub-message, the operation code and sub-code, and an optional StructSweepRewards sub-message.
 * OperateCode is on tag 4 and OperateSubCode on tag 6, not on the request's tags 2 and 3, so each
 * side must map them by this contract and not by the request's numbering.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgMoZunOperateResult")]
    public class MsgMoZunOperateResult : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;

        private string _Result = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Result {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultMsg {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }

        /// <summary>
        /// Null by default, and then skipped on write. A receiver that gets no tag 3 sees null, so
        /// readers must check it before use. When set, it is written as a length-prefixed nested
        /// message.
        /// </summary>
        private StructMoZunInfo _MoZunData = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MoZunData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructMoZunInfo MoZunData {
            get { return _MoZunData; }
            set { _MoZunData = value; }
        }

        private int _OperateCode = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OperateCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OperateCode {
            get { return _OperateCode; }
            set { _OperateCode = value; }
        }

        /// <summary>
        /// Follows the same null handling as MoZunData. It is absent on the wire when null, and it
        /// stays null after reading when not sent.
        /// </summary>
        private StructSweepRewards _SweepRewards = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SweepRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StructSweepRewards SweepRewards {
            get { return _SweepRewards; }
            set { _SweepRewards = value; }
        }

        private int _OperateSubCode = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"OperateSubCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OperateSubCode {
            get { return _OperateSubCode; }
            set { _OperateSubCode = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
