/*
 * Protobuf-net reply contract carrying a Result string, an EventType integer and three optional
 * nested messages under tags 1 to 5: structChests, structBuff and structFight. Each nested message
 * defaults to null and is written only when set, so any combination of the three may arrive. The
 * class itself does not check which one matches EventType.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEventsResult")]
    public class MsgEventsResult : IExtensible
    {
    
        private string _Result = "";
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _EventType = default(int);
        /// <summary>
        /// EventType is sent as a varint, and a value of 0 is dropped from the encoding.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"EventType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }
        private structChests _EventChests = null;
        /// <summary>
        /// EventChests may be null after reading if tag 3 was absent.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"EventChests", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public structChests EventChests
        {
            get { return _EventChests; }
            set { _EventChests = value; }
        }
        private structBuff _EventBuff = null;
        /// <summary>
        /// Tag 4 carries the buff. This reuses the structBuff type that other replies send under
        /// tag 3.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"EventBuff", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public structBuff EventBuff
        {
            get { return _EventBuff; }
            set { _EventBuff = value; }
        }
        private structFight _EventFight = null;
        /// <summary>
        /// EventFight may be null after reading if tag 5 was absent.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"EventFight", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public structFight EventFight
        {
            get { return _EventFight; }
            set { _EventFight = value; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
