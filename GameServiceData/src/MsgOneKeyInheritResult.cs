/*
 * Carries the reply to the one-key inherit request: status strings on tags 1 and 2 and two
 * optional SturctItemInfo sub-messages on tags 3 and 4. Each item is sent as a length-prefixed
 * nested message, and either one may be absent.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgOneKeyInheritResult")]
    public class MsgOneKeyInheritResult : global::ProtoBuf.IExtensible {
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
        /// Null by default, and then not written. After reading, a missing tag 3 leaves it null, so
        /// callers must check it before reading its members.
        /// </summary>
        private SturctItemInfo _InheritToItem = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InheritToItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SturctItemInfo InheritToItem {
            get { return _InheritToItem; }
            set { _InheritToItem = value; }
        }

        /// <summary>
        /// Follows the same rule as InheritToItem, on tag 4. The two are independent, so one may
        /// arrive while the other is null.
        /// </summary>
        private SturctItemInfo _InheritFromItem = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"InheritFromItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SturctItemInfo InheritFromItem {
            get { return _InheritFromItem; }
            set { _InheritFromItem = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
