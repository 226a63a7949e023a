/*
 * Wraps one optional StructTaskInfo together with an int status, at tags 2 and 3, for
 * protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructSyncTask")]
    public partial class StructSyncTask : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private game.service.data.StructTaskInfo _task = null;
        /// <summary>
        /// Field numbering starts at 2 here, and tag 2 must stay as it is for encoded data to
        /// match. A missing task reads back as null, so callers must check before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"task", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.service.data.StructTaskInfo task
        {
            get { return _task; }
            set { _task = value; }
        }
        private int _Status = default(int);
        /// <summary>
        /// Zero is the default and is not sent, so a reader gets zero whenever tag 3 is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
