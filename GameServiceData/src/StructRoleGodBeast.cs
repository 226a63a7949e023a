/*
 * Holds four optional StructGodBeast sub-messages for protobuf-net, one for each of field tags 1
 * to 4. Every slot starts null. A null slot is not written, and a slot missing from the input
 * stays null after reading, so callers must null-check before use. Fields in the input that match
 * no member are kept through the IExtensible hook and written back out on the next serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructRoleGodBeast")]
    public partial class StructRoleGodBeast : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and is filled by protobuf-net only when it meets fields it cannot map to a
        /// member. It is written out again with the object, so unknown data survives a read and
        /// write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        private game.service.data.StructGodBeast _AzureDragon = null;
        /// <summary>
        /// The wire identifies fields by these tag numbers, not by property names. Renumbering any
        /// of tags 1 to 4 breaks reading of data already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AzureDragon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.service.data.StructGodBeast AzureDragon
        {
            get { return _AzureDragon; }
            set { _AzureDragon = value; }
        }
        private game.service.data.StructGodBeast _WhiteTiger = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"WhiteTiger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public game.service.data.StructGodBeast WhiteTiger
        {
            get { return _WhiteTiger; }
            set { _WhiteTiger = value; }
        }
        private game.service.data.StructGodBeast _VermilionBird = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"VermilionBird", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public game.service.data.StructGodBeast VermilionBird
        {
            get { return _VermilionBird; }
            set { _VermilionBird = value; }
        }
        private game.service.data.StructGodBeast _BlackTortoise = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"BlackTortoise", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public game.service.data.StructGodBeast BlackTortoise
        {
            get { return _BlackTortoise; }
            set { _BlackTortoise = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by reference so protobuf-net can create the store on first need. It
            // does so only when createIfMissing is true; otherwise the result can be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
