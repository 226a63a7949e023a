/*
 * Defines two protobuf-net message contracts for the game service. One is a pair of integers for a
 * world event: an id and a stats value. The other is an item record made of integer fields, an
 * optional nested StructEquipAttribute message and a repeated integer list. Both classes only hold
 * data, and protobuf-net reads and writes them through their ProtoMember attributes, keyed by
 * field number rather than property name. Each class keeps an extension object so that fields this
 * contract does not declare survive a decode and re-encode.
 */
namespace game.service.data {
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="StructWorldEventsStats")]
    public class StructWorldEventsStats : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// Holds wire fields whose numbers this class does not declare, so they are kept when the
        /// message is passed on. It stays null until protobuf-net asks for it with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _EventsId = default(int);
        
        private int _EventsStats = default(int);
        
        public StructWorldEventsStats() {
        }
            
        
        /// <summary>
        /// Field number 1 is what identifies this value on the wire, so changing it breaks exchange
        /// with peers that keep the old number. With a DefaultValue of 0, protobuf-net writes
        /// nothing when EventsId is 0, and a reader leaves the field at its initial 0, so a 0 value
        /// and an absent field cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="EventsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EventsId {
            get {
                return this._EventsId;
            }
            set {
                this._EventsId = value;
            }
        }
            
        /// <summary>
        /// TwosComplement is plain varint encoding: a small non-negative value takes one or two
        /// bytes, while any negative value, such as -1, takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="EventsStats", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int EventsStats {
            get {
                return this._EventsStats;
            }
            set {
                this._EventsStats = value;
            }
        }
        /// <summary>
        /// protobuf-net calls this explicit interface implementation. Extensible.GetExtensionObject
        /// creates the store in extensionObject on first need when createIfMissing is true, and
        /// otherwise returns what is already there, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="SturctItemInfo")]
    public class SturctItemInfo : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// Plays the same role as in StructWorldEventsStats, keeping undeclared fields for this
        /// item message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ItemId = default(int);
        
        private int _ItemTempletId = default(int);
        
        private int _ItemStreng = default(int);
        
        private int _Position = default(int);
        
        private int _ItemStack = default(int);
        
        private int _ItemFightPower = default(int);
        
        private int _ItemQulity = default(int);
        
        private StructEquipAttribute _Attribute = null;
        
        private int _ItemGodFlg = default(int);
        
        private int _ItemStrengFailedTime = default(int);
        
        /// <summary>
        /// The list is readonly so the instance is never replaced. protobuf-net fills it by adding
        /// elements during decode, and callers change its contents rather than assigning a new
        /// list.
        /// </summary>
        private readonly List<int> _ItemWishValues = new List<int>();
        
        public SturctItemInfo() {
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="ItemId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemId {
            get {
                return this._ItemId;
            }
            set {
                this._ItemId = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="ItemTempletId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemTempletId {
            get {
                return this._ItemTempletId;
            }
            set {
                this._ItemTempletId = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="ItemStreng", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemStreng {
            get {
                return this._ItemStreng;
            }
            set {
                this._ItemStreng = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="Position", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Position {
            get {
                return this._Position;
            }
            set {
                this._Position = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="ItemStack", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemStack {
            get {
                return this._ItemStack;
            }
            set {
                this._ItemStack = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="ItemFightPower", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemFightPower {
            get {
                return this._ItemFightPower;
            }
            set {
                this._ItemFightPower = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="ItemQulity", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemQulity {
            get {
                return this._ItemQulity;
            }
            set {
                this._ItemQulity = value;
            }
        }
            
        /// <summary>
        /// Field 8 is a nested message with the default length-prefixed encoding. It starts null
        /// and is not written while null, so an item decoded without field 8 has a null Attribute,
        /// and readers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="Attribute", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public StructEquipAttribute Attribute {
            get {
                return this._Attribute;
            }
            set {
                this._Attribute = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="ItemGodFlg", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemGodFlg {
            get {
                return this._ItemGodFlg;
            }
            set {
                this._ItemGodFlg = value;
            }
        }
            
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="ItemStrengFailedTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemStrengFailedTime {
            get {
                return this._ItemStrengFailedTime;
            }
            set {
                this._ItemStrengFailedTime = value;
            }
        }
            
        /// <summary>
        /// Repeated field 11 is not marked packed, so each element is written with its own tag: the
        /// values 5, 0, 7 become three separate field-11 entries. Decoding appends them in that
        /// order onto whatever the list already holds, which matters when merging into an existing
        /// instance.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, Name="ItemWishValues", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemWishValues {
            get {
                return this._ItemWishValues;
            }
        }
        /// <summary>
        /// Does the same lazy extension lookup as in StructWorldEventsStats, bound to this item's
        /// own extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
