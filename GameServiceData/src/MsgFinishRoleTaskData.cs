/*
 * Names one main task of one character to finish, together with a request type, as a protobuf-net
 * contract of three optional integers. RequestType starts at 1 and declares 1 as its default, so
 * it is written only when it differs from 1. CharacterId and TaskMainID are written only when they
 * are nonzero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgFinishRoleTaskData")]
    public partial class MsgFinishRoleTaskData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        /// <summary>
        /// An explicit 0 is sent as key 0x10 and byte 0x00. A value of 1 sends nothing and still
        /// arrives as 1.
        /// </summary>
        private int _RequestType = 1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RequestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; }
        }
        private int _TaskMainID = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TaskMainID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskMainID
        {
            get { return _TaskMainID; }
            set { _TaskMainID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
