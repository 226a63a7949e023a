/*
 * Carries the tower sweep request, which holds only the character id as a varint on tag 1.
 */
namespace game.service.data {
    #region Summary
    /// <summary>
    /// 功能名称:MsgMopUpFightTowerData
    /// 功能描述:扫荡爬塔
    /// 生成日期:2014年6月30日 星期一
    /// </summary>

    #endregion
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgMopUpFightTowerData")]
    public class MsgMopUpFightTowerData : global::ProtoBuf.IExtensible {
        #region properties

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With the id at 0 the field is omitted and the serialised message is empty. Any unknown
        /// tags still pass through the extension object.
        /// </summary>
        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
