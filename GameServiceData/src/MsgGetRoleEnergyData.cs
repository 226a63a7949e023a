/*
 * A protobuf-net message with a single CharacterId int at field 1, omitted when it is 0, and a
 * lazily created slot for unknown fields.
 */
namespace game.service.data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetRoleEnergyData")]
    public class MsgGetRoleEnergyData : IExtensible
    {
        private IExtension extensionObject;
        private int _CharacterId;
        public MsgGetRoleEnergyData()
        {
            this._CharacterId = 0;
        }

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

        /// <summary>
        /// Returns the unknown-field holder, creating it only if createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
