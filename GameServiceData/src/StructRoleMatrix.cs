/*
 * Wraps a repeated list of StructMatrix sub-messages under tag 1 for protobuf-net serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructRoleMatrix")]
    public partial class StructRoleMatrix : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Created with the object and never replaced, so it is never null. An empty list writes
        /// nothing, and merging into an existing instance appends the decoded items after those
        /// already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructMatrix> _MatrixInfo = new global::System.Collections.Generic.List<StructMatrix>();
        [global::ProtoBuf.ProtoMember(1, Name=@"MatrixInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructMatrix> MatrixInfo
        {
            get { return _MatrixInfo; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
