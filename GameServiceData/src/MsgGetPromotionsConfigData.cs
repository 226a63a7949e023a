/*
 * A protobuf-net message carrying only a CharacterId int as field 1, which is left off the wire
 * when it is 0, plus a slot that keeps fields it does not know.
 */
namespace game.service.data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [ProtoContract(Name="MsgGetPromotionsConfigData"), Serializable]
    public class MsgGetPromotionsConfigData : IExtensible
    {
        private IExtension extensionObject;
        private int _CharacterId;
        public MsgGetPromotionsConfigData()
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
        /// Creates the holder of unrecognized fields only when createIfMissing is true; otherwise
        /// it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
