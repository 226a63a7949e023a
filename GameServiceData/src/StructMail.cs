/*
 * Represents one mail as seven optional fields on tags 1 to 7: an id, several text fields, IsRead
 * stored as an int, and a nested StructMailContain message. Scalars default to 0 or the declared
 * string default, but the nested member defaults to null. A mail read from the wire without tag 6
 * therefore has no MailContain object at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructMail")]
    public class StructMail : IExtensible
    {
        private int _Id = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Title = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _Sender = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"Sender", DataFormat = DataFormat.Default)]
        public string Sender
        {
            get { return _Sender; }
            set { _Sender = value; }
        }
        private string _Content = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        private int _IsRead = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"IsRead", DataFormat = DataFormat.TwosComplement)]
        public int IsRead
        {
            get { return _IsRead; }
            set { _IsRead = value; }
        }
        /// <summary>
        /// Null means the sub-message is not written. When present, it is encoded length-delimited.
        /// Readers must check for null before reading its amounts or its item list.
        /// </summary>
        private StructMailContain _MailContain = null;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"MailContain", DataFormat = DataFormat.Default)]
        public StructMailContain MailContain
        {
            get { return _MailContain; }
            set { _MailContain = value; }
        }
        private string _MailTime = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"MailTime", DataFormat = DataFormat.Default)]
        public string MailTime
        {
            get { return _MailTime; }
            set { _MailTime = value; }
        }
        /// <summary>
        /// Holds unknown tags read from the stream so they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
