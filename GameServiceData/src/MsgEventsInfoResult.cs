/*
 * Protobuf-net reply contract carrying a Result string and two integers, EventValue and EventFull,
 * under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEventsInfoResult")]
    public class MsgEventsInfoResult : IExtensible
    {
    
        private string _Result = "";
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _EventValue = default(int);
        /// <summary>
        /// EventValue is omitted from the message when it is 0 and reads back as 0 when absent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"EventValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EventValue
        {
            get { return _EventValue; }
            set { _EventValue = value; }
        }
        private int _EventFull = default(int);
        /// <summary>
        /// EventFull follows the same rule: a value of 0 is not written. Nothing in this class
        /// relates its value to EventValue.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"EventFull", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EventFull
        {
            get { return _EventFull; }
            set { _EventFull = value; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
