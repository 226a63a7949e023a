/*
 * A protobuf-net message holding Result and ResultMsg strings and a list of nested StructMassage
 * entries under field 3. Each StructMassage is a flat record of eleven fields: its own Result
 * string, character details (CharacterId, Sex, Profession, VipLevel, Level, NickName) and message
 * details (TalkMsg, TalkTime, TalkType, TalkOrder). Entries are written one per field-3 entry in
 * list order and read back in the same order. Every scalar in both classes is skipped when it
 * equals its "" or 0 default, and unknown fields are kept in an extension object at each level.
 */
namespace game.service.data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetReTalMsgResult")]
    public class MsgGetReTalMsgResult : IExtensible
    {
        private IExtension extensionObject;
        private string _Result;
        private string _ResultMsg;
        /// <summary>
        /// Readonly and built in the constructor, so TalkMsgs is never null and decoding appends to
        /// it.
        /// </summary>
        private readonly List<StructMassage> _TalkMsgs;
        public MsgGetReTalMsgResult()
        {
            this._Result = "";
            this._ResultMsg = "";
            this._TalkMsgs = new List<StructMassage>();
        }

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Result", DataFormat=DataFormat.Default)]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="ResultMsg", DataFormat=DataFormat.Default)]
        public string ResultMsg
        {
            get
            {
                return this._ResultMsg;
            }
            set
            {
                this._ResultMsg = value;
            }
        }

        /// <summary>
        /// Each StructMassage is a length-delimited sub-message under field 3. Two messages produce
        /// two field-3 entries, and an empty list leaves field 3 out.
        /// </summary>
        [ProtoMember(3, Name="TalkMsgs", DataFormat=DataFormat.Default)]
        public List<StructMassage> TalkMsgs
        {
            get
            {
                return this._TalkMsgs;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// The nested record type, registered as StructMassage. It carries its own Result string at
        /// field 1, separate from the outer Result, so each entry can hold its own value.
        /// </summary>
        [Serializable, ProtoContract(Name="StructMassage")]
        public class StructMassage : IExtensible
        {
            private IExtension extensionObject;
            private string _Result;
            private int _CharacterId;
            private int _Sex;
            private int _Profession;
            private int _VipLevel;
            private string _NickName;
            private string _TalkMsg;
            private string _TalkTime;
            private int _TalkType;
            private int _TalkOrder;
            private int _Level;
            /// <summary>
            /// Matches every DefaultValue, so an entry with only TalkMsg set encodes just that one
            /// string and decodes with every other member at 0 or "".
            /// </summary>
            public StructMassage()
            {
                this._Result = "";
                this._CharacterId = 0;
                this._Sex = 0;
                this._Profession = 0;
                this._VipLevel = 0;
                this._NickName = "";
                this._TalkMsg = "";
                this._TalkTime = "";
                this._TalkType = 0;
                this._TalkOrder = 0;
                this._Level = 0;
            }

            [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Result", DataFormat=DataFormat.Default)]
            public string Result
            {
                get
                {
                    return this._Result;
                }
                set
                {
                    this._Result = value;
                }
            }

            [ProtoMember(2, IsRequired=false, Name="CharacterId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int CharacterId
            {
                get
                {
                    return this._CharacterId;
                }
                set
                {
                    this._CharacterId = value;
                }
            }

            [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="Sex", DataFormat=DataFormat.TwosComplement)]
            public int Sex
            {
                get
                {
                    return this._Sex;
                }
                set
                {
                    this._Sex = value;
                }
            }

            [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="Profession", DataFormat=DataFormat.TwosComplement)]
            public int Profession
            {
                get
                {
                    return this._Profession;
                }
                set
                {
                    this._Profession = value;
                }
            }

            [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="VipLevel", DataFormat=DataFormat.TwosComplement)]
            public int VipLevel
            {
                get
                {
                    return this._VipLevel;
                }
                set
                {
                    this._VipLevel = value;
                }
            }

            [ProtoMember(6, IsRequired=false, Name="NickName", DataFormat=DataFormat.Default), DefaultValue("")]
            public string NickName
            {
                get
                {
                    return this._NickName;
                }
                set
                {
                    this._NickName = value;
                }
            }

            /// <summary>
            /// The text is written as length-prefixed UTF-8; on the wire, an empty TalkMsg cannot
            /// be told apart from one that was never set.
            /// </summary>
            [ProtoMember(7, IsRequired=false, Name="TalkMsg", DataFormat=DataFormat.Default), DefaultValue("")]
            public string TalkMsg
            {
                get
                {
                    return this._TalkMsg;
                }
                set
                {
                    this._TalkMsg = value;
                }
            }

            /// <summary>
            /// The time is a plain string, not a date type, so no format is enforced here; whatever
            /// text the sender sets comes back unchanged.
            /// </summary>
            [ProtoMember(8, IsRequired=false, Name="TalkTime", DataFormat=DataFormat.Default), DefaultValue("")]
            public string TalkTime
            {
                get
                {
                    return this._TalkTime;
                }
                set
                {
                    this._TalkTime = value;
                }
            }

            [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="TalkType", DataFormat=DataFormat.TwosComplement)]
            public int TalkType
            {
                get
                {
                    return this._TalkType;
                }
                set
                {
                    this._TalkType = value;
                }
            }

            /// <summary>
            /// An ordinary int at field 10. Deserialization keeps the list in the order it was
            /// written and does not sort by TalkOrder.
            /// </summary>
            [ProtoMember(10, IsRequired=false, Name="TalkOrder", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int TalkOrder
            {
                get
                {
                    return this._TalkOrder;
                }
                set
                {
                    this._TalkOrder = value;
                }
            }

            [DefaultValue(0), ProtoMember(11, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
            public int Level
            {
                get
                {
                    return this._Level;
                }
                set
                {
                    this._Level = value;
                }
            }

            /// <summary>
            /// A per-entry extension holder: unrecognized fields inside one StructMassage are kept
            /// with that entry and written back with it.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
