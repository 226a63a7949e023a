/*
 * Describes one item attached to a mail as three optional int fields on tags 1 to 3. These entries
 * fill StructMailContain.MailItems, and a zero in any field is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructMailItem")]
    public class StructMailItem : IExtensible
    {
        private int _ItemTempletId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"ItemTempletId", DataFormat = DataFormat.TwosComplement)]
        public int ItemTempletId
        {
            get { return _ItemTempletId; }
            set { _ItemTempletId = value; }
        }
        /// <summary>
        /// Counts is a signed varint with no range check. A negative value is kept and costs ten
        /// bytes on the wire.
        /// </summary>
        private int _Counts = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"Counts", DataFormat = DataFormat.TwosComplement)]
        public int Counts
        {
            get { return _Counts; }
            set { _Counts = value; }
        }
        private int _Quailty = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Quailty", DataFormat = DataFormat.TwosComplement)]
        public int Quailty
        {
            get { return _Quailty; }
            set { _Quailty = value; }
        }
        /// <summary>
        /// Preserves tags above 3 across a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
