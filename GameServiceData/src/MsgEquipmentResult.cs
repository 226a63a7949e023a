/*
 * Protobuf-net reply contract carrying a Result string, a FightPower integer and a repeated list
 * of SturctItemInfo items under tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgEquipmentResult")]
    public class MsgEquipmentResult : IExtensible
    {
    
        private string _Result = "";
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _FightPower = default(int);
        /// <summary>
        /// FightPower is a varint. A value of 0 is skipped on write and restored as 0 on read.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"FightPower", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        /// <summary>
        /// The list is read-only, so deserializing appends each tag-3 item to this instance.
        /// Reusing an object for a second read would add to the entries already present.
        /// </summary>
        private readonly List<SturctItemInfo> _EquipmentInfo = new List<SturctItemInfo>();
        [ProtoMember(3, Name=@"EquipmentInfo", DataFormat = DataFormat.Default)]
        public List<SturctItemInfo> EquipmentInfo
        {
            get { return _EquipmentInfo; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
