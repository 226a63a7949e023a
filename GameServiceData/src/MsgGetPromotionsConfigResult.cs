/*
 * A protobuf-net message that pairs two status strings with two repeated lists: data (field 3) and
 * rankRewards (field 4). Both lists are readonly and created in the constructor, so they are never
 * null, and the serializer appends each decoded element to them. The strings default to "" and are
 * left off the wire when empty.
 */
namespace game.service.data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [ProtoContract(Name="MsgGetPromotionsConfigResult")]
    [Serializable]
    public class MsgGetPromotionsConfigResult : IExtensible
    {
        private IExtension extensionObject;
        private string _Result;
        private string _ResultMsg;
        private readonly List<StructPromotionConfig> _data;
        private readonly List<StructPromotionRankAwardConfig> _rankRewards;
        public MsgGetPromotionsConfigResult()
        {
            this._Result = "";
            this._ResultMsg = "";
            // Created here and never reassigned. A message with no entries encodes no field-3 or
            // field-4 bytes and decodes back to these empty lists.
            this._data = new List<StructPromotionConfig>();
            this._rankRewards = new List<StructPromotionRankAwardConfig>();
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
        /// Each StructPromotionConfig goes out as its own field-3 entry, in list order, and is
        /// decoded back in that order.
        /// </summary>
        [ProtoMember(3, Name="data", DataFormat=DataFormat.Default)]
        public List<StructPromotionConfig> data
        {
            get
            {
                return this._data;
            }
        }

        /// <summary>
        /// The same pattern for field 4. The data and rankRewards lists are independent, and
        /// nothing in this class ties an entry in one to an entry in the other.
        /// </summary>
        [ProtoMember(4, Name="rankRewards", DataFormat=DataFormat.Default)]
        public List<StructPromotionRankAwardConfig> rankRewards
        {
            get
            {
                return this._rankRewards;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
