/*
 * Reports the world boss's state as a protobuf-net message. It holds two strings for the outcome,
 * the boss's current and maximum hit points as unsigned 64-bit values, and an integer under tag 5.
 * Fields equal to their defaults are omitted, so a reader sees a missing hit point field as 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSyncWorldBossStatusResult")]
    public class MsgSyncWorldBossStatusResult : global::ProtoBuf.IExtensible {
        public MsgSyncWorldBossStatusResult() {}
        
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
        /// Encoded as an unsigned 64-bit varint, so the full ulong range fits, with the largest
        /// values taking ten bytes; a value of 0 is not written at all.
        /// </summary>
        private ulong _BossHp = default(ulong);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"BossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong BossHp
        {
            get { return _BossHp; }
            set { _BossHp = value; }
        }
        /// <summary>
        /// Nothing here ties BossHp to BossMaxHp, so a receiver computing a ratio must handle
        /// BossMaxHp being 0.
        /// </summary>
        private ulong _BossMaxHp = default(ulong);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"BossMaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong BossMaxHp
        {
            get { return _BossMaxHp; }
            set { _BossMaxHp = value; }
        }
        /// <summary>
        /// Kept as an int rather than a bool, so any integer arrives unchanged; the class itself
        /// gives no meaning to particular values.
        /// </summary>
        private int _IsAlive = 0;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"IsAlive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsAlive
        {
            get { return _IsAlive; }
            set { _IsAlive = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612, CS3021
