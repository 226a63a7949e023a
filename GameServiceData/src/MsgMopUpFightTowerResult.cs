/*
 * Carries the reply to the tower sweep request: status strings on tags 1 and 2 and a single
 * integer on tag 3. Nothing in the contract fixes a unit or starting point for that integer, so
 * sender and receiver must agree on it outside this class.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgMopUpFightTowerResult
    /// 功能描述:扫荡爬塔返回
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgMopUpFightTowerResult")]
    public class MsgMopUpFightTowerResult : global::ProtoBuf.IExtensible {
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
        /// Stored as a signed 32-bit int, so any time value placed here is limited to int range.
        /// TwosComplement encodes negative values in ten bytes, and a value of 0 is not sent.
        /// </summary>
        private int _TowerFastFightStartTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TowerFastFightStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TowerFastFightStartTime {
            get { return _TowerFastFightStartTime; }
            set { _TowerFastFightStartTime = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
