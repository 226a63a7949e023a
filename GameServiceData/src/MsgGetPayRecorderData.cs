/*
 * A protobuf-net message that holds one integer, CharacterId, as field 1, plus a slot that keeps
 * any fields it does not know so they are written back when the message is re-serialized.
 */
namespace game.service.data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetPayRecorderData")]
    public class MsgGetPayRecorderData : IExtensible
    {
        private IExtension extensionObject;
        private int _CharacterId;
        public MsgGetPayRecorderData()
        {
            this._CharacterId = 0;
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so CharacterId 300 encodes as 0x08 0xAC 0x02, and
        /// any negative id takes ten bytes after the key.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="CharacterId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CharacterId
        {
            get
            {
                return this._CharacterId;
            }
            set
            {
                this._CharacterId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
