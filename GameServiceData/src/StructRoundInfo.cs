/*
 * Pairs a round number with a list of StructFightInfo sub-messages, at tags 1 and 2, for
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructRoundInfo")]
    public partial class StructRoundInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _RoundNumber = default(int);
        /// <summary>
        /// Round zero equals the default and is left out of the output, so it cannot be told apart
        /// from an unset round.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoundNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoundNumber
        {
            get { return _RoundNumber; }
            set { _RoundNumber = value; }
        }

        /// <summary>
        /// Get-only and created up front, so callers add entries instead of assigning a list. Each
        /// StructFightInfo is written in list order as its own length-prefixed tag 2 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructFightInfo> _FightSetupGroup = new global::System.Collections.Generic.List<StructFightInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"FightSetupGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructFightInfo> FightSetupGroup
        {
            get { return _FightSetupGroup; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
