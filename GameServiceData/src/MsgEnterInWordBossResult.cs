/*
 * Protobuf-net reply contract with two strings, Result and ResultMsg, under tags 1 and 2, plus a
 * slot for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEnterInWordBossResult")]
    public class MsgEnterInWordBossResult : IExtensible
    {
    
        private string _Result = "";
        /// <summary>
        /// The empty string is the declared default, so an empty Result is not written. The reader
        /// then keeps the field's initial empty string rather than null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension object stays null until something asks for it with createIfMissing set to
        /// true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
