/*
 * Protobuf-net reply contract carrying a Result string, an EventType integer and an optional
 * nested structBuff under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEventsBuffResult")]
    public class MsgEventsBuffResult : IExtensible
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
        /// EventType is a plain integer. The class places no limit on its range and does not tie it
        /// to whether EventBuff is present.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"EventType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }
        private structBuff _EventBuff = null;
        /// <summary>
        /// The nested structBuff message is written only when it is non-null, so readers may
        /// receive null here.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"EventBuff", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public structBuff EventBuff
        {
            get { return _EventBuff; }
            set { _EventBuff = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
