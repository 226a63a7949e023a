/*
 * Carries a repeated list of ints and a single int level for protobuf-net, at tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructRoleHelpOut")]
    public partial class StructRoleHelpOut : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The list is readonly and has no setter, so deserialization fills this same list. Merging
        /// into an existing instance appends to its entries instead of replacing them. The list is
        /// not marked packed, so each element is written as its own tagged varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _HelpOuts = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"HelpOuts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> HelpOuts
        {
            get { return _HelpOuts; }
        }

        private int _HelpOutLevel = default(int);
        /// <summary>
        /// Zero equals the declared default and is left out of the output. A reader then gets zero
        /// back.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HelpOutLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HelpOutLevel
        {
            get { return _HelpOutLevel; }
            set { _HelpOutLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
