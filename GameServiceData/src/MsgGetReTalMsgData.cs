/*
 * A protobuf-net message with one CharacterId int at field 1, skipped on the wire when it is 0,
 * and an extension slot that keeps unknown fields.
 */
namespace game.service.data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [ProtoContract(Name="MsgGetReTalMsgData"), Serializable]
    public class MsgGetReTalMsgData : IExtensible
    {
        private IExtension extensionObject;
        private int _CharacterId;
        public MsgGetReTalMsgData()
        {
            this._CharacterId = 0;
        }

        /// <summary>
        /// CharacterId 300 encodes as 0x08 0xAC 0x02, while a negative id would take ten bytes
        /// after the key.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="CharacterId", DataFormat=DataFormat.TwosComplement)]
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
