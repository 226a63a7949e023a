/*
 * Describes one request entry as seven optional fields on wire tags 1 to 7: six ints and one
 * string, each a backing field behind a get/set property. Instances travel inside the RequestInfo
 * list of StructGuildRequests. As in the other contracts here, any field equal to its declared
 * default is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructGuildRequestInfo")]
    public class StructGuildRequestInfo : IExtensible
    {
        /// <summary>
        /// Tag numbers 1 to 7 are the wire identity. Renaming ChaId or any other property is
        /// harmless, but changing a number makes old data decode into the wrong member or be set
        /// aside as unknown.
        /// </summary>
        private int _ChaId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"ChaId", DataFormat = DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private int _ReTime = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ReTime", DataFormat = DataFormat.TwosComplement)]
        public int ReTime
        {
            get { return _ReTime; }
            set { _ReTime = value; }
        }
        private int _ChaProfession = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"ChaProfession", DataFormat = DataFormat.TwosComplement)]
        public int ChaProfession
        {
            get { return _ChaProfession; }
            set { _ChaProfession = value; }
        }
        private int _ChaSex = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"ChaSex", DataFormat = DataFormat.TwosComplement)]
        public int ChaSex
        {
            get { return _ChaSex; }
            set { _ChaSex = value; }
        }
        private int _ChaFightPower = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"ChaFightPower", DataFormat = DataFormat.TwosComplement)]
        public int ChaFightPower
        {
            get { return _ChaFightPower; }
            set { _ChaFightPower = value; }
        }
        private int _ChaLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"ChaLevel", DataFormat = DataFormat.TwosComplement)]
        public int ChaLevel
        {
            get { return _ChaLevel; }
            set { _ChaLevel = value; }
        }
        private string _ChaNickName = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"ChaNickName", DataFormat = DataFormat.Default)]
        public string ChaNickName
        {
            get { return _ChaNickName; }
            set { _ChaNickName = value; }
        }
        /// <summary>
        /// Tags outside 1 to 7 read from the stream are stored here and written out again, so
        /// nothing is lost when data passes through this type.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
