/*
 * A protobuf-net message made of two strings, a repeated integer list and six integer fields,
 * numbered 1 to 9. Every scalar uses IsRequired=false with a DefaultValue that matches what the
 * constructor assigns. So a field left at "" or 0 is skipped when writing, and it reads back as
 * that same value when it is absent. The list is fixed at construction and filled in place by the
 * serializer. Unknown fields pass through the extension object.
 */
namespace game.service.data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="MsgGetPayRecorderResult")]
    public class MsgGetPayRecorderResult : IExtensible
    {
        private IExtension extensionObject;
        private string _Result;
        private string _ResultInfo;
        /// <summary>
        /// Readonly, so the list instance is never replaced or null. Callers and the deserializer
        /// add to this same instance, and deserializing onto an existing object appends to what is
        /// already there.
        /// </summary>
        private readonly List<int> _PayTypeIdRecordes;
        private int _PayMonthCardDays;
        private int _PayMonthCardGetFlg;
        private int _PayMonthCardGetGold;
        private int _PayLifeCardFlg;
        private int _PayLifeCatdGetFlg;
        private int _PayLifeCatdGetGold;

        /// <summary>
        /// Each value equals the member's DefaultValue attribute, and this must stay in step. A
        /// value equal to DefaultValue is not written, so if this constructor set 5 while
        /// DefaultValue said 0, a sender's 0 would arrive as 5.
        /// </summary>
        public MsgGetPayRecorderResult()
        {
            this._Result = "";
            this._ResultInfo = "";
            this._PayTypeIdRecordes = new List<int>();
            this._PayMonthCardDays = 0;
            this._PayMonthCardGetFlg = 0;
            this._PayMonthCardGetGold = 0;
            this._PayLifeCardFlg = 0;
            this._PayLifeCatdGetFlg = 0;
            this._PayLifeCatdGetGold = 0;
        }

        [ProtoMember(1, IsRequired=false, Name="Result", DataFormat=DataFormat.Default), DefaultValue("")]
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="ResultInfo", DataFormat=DataFormat.Default)]
        public string ResultInfo
        {
            get
            {
                return this._ResultInfo;
            }
            set
            {
                this._ResultInfo = value;
            }
        }

        /// <summary>
        /// With no IsPacked, each element gets its own key: [3, 5] becomes 0x18 0x03 0x18 0x05, and
        /// an empty list writes nothing. There is no setter; fill the list through the getter.
        /// </summary>
        [ProtoMember(3, Name="PayTypeIdRecordes", DataFormat=DataFormat.TwosComplement)]
        public List<int> PayTypeIdRecordes
        {
            get
            {
                return this._PayTypeIdRecordes;
            }
        }

        /// <summary>
        /// A plain varint after key 0x20: 30 days takes one byte, while any negative value takes
        /// ten.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="PayMonthCardDays", DataFormat=DataFormat.TwosComplement)]
        public int PayMonthCardDays
        {
            get
            {
                return this._PayMonthCardDays;
            }
            set
            {
                this._PayMonthCardDays = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="PayMonthCardGetFlg", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PayMonthCardGetFlg
        {
            get
            {
                return this._PayMonthCardGetFlg;
            }
            set
            {
                this._PayMonthCardGetFlg = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="PayMonthCardGetGold", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PayMonthCardGetGold
        {
            get
            {
                return this._PayMonthCardGetGold;
            }
            set
            {
                this._PayMonthCardGetGold = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="PayLifeCardFlg", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PayLifeCardFlg
        {
            get
            {
                return this._PayLifeCardFlg;
            }
            set
            {
                this._PayLifeCardFlg = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="PayLifeCatdGetFlg", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PayLifeCatdGetFlg
        {
            get
            {
                return this._PayLifeCatdGetFlg;
            }
            set
            {
                this._PayLifeCatdGetFlg = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="PayLifeCatdGetGold", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PayLifeCatdGetGold
        {
            get
            {
                return this._PayLifeCatdGetGold;
            }
            set
            {
                this._PayLifeCatdGetGold = value;
            }
        }

        /// <summary>
        /// Returns the holder of unrecognized fields and creates it only when createIfMissing is
        /// true; otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
