/*
 * A protobuf-net message with an integer CharacterId (field 1), a repeated integer PetId list
 * (field 2) and a string echo (field 3), defaulting to 0, empty and "".
 */
namespace game.service.data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetPetInfoData")]
    public class MsgGetPetInfoData : IExtensible
    {
        private IExtension extensionObject;
        private int _CharacterId;
        private readonly List<int> _PetId;
        private string _echo;
        public MsgGetPetInfoData()
        {
            this._CharacterId = 0;
            // Created here and exposed without a setter, so PetId is never null. Each value is
            // written under its own field-2 key; for example, [7] becomes 0x10 0x07.
            this._PetId = new List<int>();
            this._echo = "";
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

        [ProtoMember(2, Name="PetId", DataFormat=DataFormat.TwosComplement)]
        public List<int> PetId
        {
            get
            {
                return this._PetId;
            }
        }

        /// <summary>
        /// An empty echo equals the default and is left off the wire; any other text is written as
        /// length-prefixed UTF-8 under field 3.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="echo", DataFormat=DataFormat.Default)]
        public string echo
        {
            get
            {
                return this._echo;
            }
            set
            {
                this._echo = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
