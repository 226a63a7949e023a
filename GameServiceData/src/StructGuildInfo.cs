/*
 * Holds one guild's summary as a protobuf-net contract with ten optional fields on wire tags 1 to
 * 10. Each field is a private backing field behind a plain get/set property. The attributes drive
 * all serialization, so the tag numbers decide what a peer reads; property names and declaration
 * order do not. Fields read from the stream whose tags this class does not declare are kept by the
 * IExtensible hook at the end of the class.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructGuildInfo")]
    public class StructGuildInfo : IExtensible
    {
        private int _GuildId = default(int);
        /// <summary>
        /// protobuf-net compares the value to this DefaultValue and skips the field when they
        /// match. A GuildId of 0 never reaches the wire, and a reader that sees no tag 1 keeps the
        /// initializer, which is also 0. Keep the initializer and the attribute equal, or a round
        /// trip can change the value.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = DataFormat.TwosComplement)]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// Text members use DataFormat.Default, which protobuf-net writes as a length-prefixed
        /// UTF-8 string. Like the ints, a value equal to the declared default is omitted.
        /// </summary>
        private string _GuildName = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"GuildName", DataFormat = DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }
        private string _GuildIntro = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"GuildIntro", DataFormat = DataFormat.Default)]
        public string GuildIntro
        {
            get { return _GuildIntro; }
            set { _GuildIntro = value; }
        }
        private int _GuildLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"GuildLevel", DataFormat = DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }
        private int _GuildRoleCounts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"GuildRoleCounts", DataFormat = DataFormat.TwosComplement)]
        public int GuildRoleCounts
        {
            get { return _GuildRoleCounts; }
            set { _GuildRoleCounts = value; }
        }
        private int _GuildRoleCountsMax = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"GuildRoleCountsMax", DataFormat = DataFormat.TwosComplement)]
        public int GuildRoleCountsMax
        {
            get { return _GuildRoleCountsMax; }
            set { _GuildRoleCountsMax = value; }
        }
        private string _GuildMasterName = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"GuildMasterName", DataFormat = DataFormat.Default)]
        public string GuildMasterName
        {
            get { return _GuildMasterName; }
            set { _GuildMasterName = value; }
        }
        private int _GuildFightPower = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"GuildFightPower", DataFormat = DataFormat.TwosComplement)]
        public int GuildFightPower
        {
            get { return _GuildFightPower; }
            set { _GuildFightPower = value; }
        }
        private int _GuildRanking = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"GuildRanking", DataFormat = DataFormat.TwosComplement)]
        public int GuildRanking
        {
            get { return _GuildRanking; }
            set { _GuildRanking = value; }
        }
        private int _GuildRequestNum = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"GuildRequestNum", DataFormat = DataFormat.TwosComplement)]
        public int GuildRequestNum
        {
            get { return _GuildRequestNum; }
            set { _GuildRequestNum = value; }
        }
        /// <summary>
        /// Stores fields whose tag numbers this class does not declare, so data from a newer peer
        /// survives a read-then-write round trip. It stays null until the library asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
