/*
 * A protobuf-net message with a Result string at field 1 and an Energy int at field 2. Both are
 * omitted from the wire at their "" and 0 defaults, so a reader cannot tell an Energy of 0 from
 * one that was never set.
 */
namespace game.service.data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetRoleEnergyResult")]
    public class MsgGetRoleEnergyResult : IExtensible
    {
        private IExtension extensionObject;
        private string _Result;
        private int _Energy;
        public MsgGetRoleEnergyResult()
        {
            this._Result = "";
            this._Energy = 0;
        }

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Result", DataFormat=DataFormat.Default)]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }

        /// <summary>
        /// Field 2 is a plain varint: Energy 100 encodes as 0x10 0x64, and a negative value would
        /// take ten bytes after the key.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="Energy", DataFormat=DataFormat.TwosComplement)]
        public int Energy
        {
            get
            {
                return this._Energy;
            }
            set
            {
                this._Energy = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
