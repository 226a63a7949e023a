/*
 * Holds the payload of a mail: four optional int amounts on tags 1, 2, 3 and 5, and a repeated
 * StructMailItem list on tag 4. Declaration order has no effect on the format; only the numbers
 * matter, so GuildContribute is still tag 5 though it follows the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructMailContain")]
    public class StructMailContain : IExtensible
    {
        private int _Coin = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Coin", DataFormat = DataFormat.TwosComplement)]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _Gold = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"Gold", DataFormat = DataFormat.TwosComplement)]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        private int _AthleticPoint = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"AthleticPoint", DataFormat = DataFormat.TwosComplement)]
        public int AthleticPoint
        {
            get { return _AthleticPoint; }
            set { _AthleticPoint = value; }
        }
        /// <summary>
        /// The list is created once and never replaced. Items decoded from tag 4 are appended to
        /// it, so deserializing into an object that already holds items adds to them rather than
        /// replacing them.
        /// </summary>
        private readonly List<StructMailItem> _MailItems = new List<StructMailItem>();
        [ProtoMember(4, Name = @"MailItems", DataFormat = DataFormat.Default)]
        public List<StructMailItem> MailItems
        {
            get { return _MailItems; }
        }
        private int _GuildContribute = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"GuildContribute", DataFormat = DataFormat.TwosComplement)]
        public int GuildContribute
        {
            get { return _GuildContribute; }
            set { _GuildContribute = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
