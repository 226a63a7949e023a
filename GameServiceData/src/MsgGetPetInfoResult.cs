/*
 * A protobuf-net message whose body is a list of nested MsgGetPetInfo records, with a Result
 * string at field 1 and an echo string at field 3. Each record is written as a length-delimited
 * sub-message under field 2, one per list element, in list order. MsgGetPetInfo holds stat pairs,
 * a name, an equipment list, skill data and an id across fields 2 to 28. Both classes skip fields
 * that equal their defaults. Both also keep unrecognized fields in an extension object so those
 * fields survive a read and re-write.
 */
namespace game.service.data
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoContract(Name="MsgGetPetInfoResult")]
    public class MsgGetPetInfoResult : IExtensible
    {
        private IExtension extensionObject;
        private string _Result;
        /// <summary>
        /// Readonly and created in the constructor, so decoding appends records to this instance.
        /// An empty list writes nothing, and the reader then gets an empty list, not null.
        /// </summary>
        private readonly List<MsgGetPetInfo> _petInfos;
        private string _echo;
        public MsgGetPetInfoResult()
        {
            this._Result = "";
            this._petInfos = new List<MsgGetPetInfo>();
            this._echo = "";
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

        /// <summary>
        /// A response with three pets carries three separate field-2 entries, each holding a full
        /// nested message, which decode back into three MsgGetPetInfo objects in the same order.
        /// </summary>
        [ProtoMember(2, Name="petInfos", DataFormat=DataFormat.Default)]
        public List<MsgGetPetInfo> petInfos
        {
            get
            {
                return this._petInfos;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="echo", DataFormat=DataFormat.Default)]
        public string echo
        {
            get
            {
                return this._echo;
            }
            set
            {
                this._echo = value;
            }
        }

        /// <summary>
        /// Holds unrecognized top-level fields; the holder is created only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// The per-pet record, registered under the contract name MsgGetPetInfo. Its numbering
        /// starts at 2, so a field 1 arriving on the wire matches no member; it is kept in this
        /// record's extension object rather than dropped.
        /// </summary>
        [Serializable, ProtoContract(Name="MsgGetPetInfo")]
        public class MsgGetPetInfo : IExtensible
        {
            private IExtension extensionObject;
            private int _FightPower;
            private int _AttackMin;
            private int _AttackMax;
            private int _AttackDefMin;
            private int _AttackDefMax;
            private int _McAttackMin;
            private int _McAttackMax;
            private int _McAttackDefMin;
            private int _McAttackDefMax;
            private int _ScAttackMin;
            private int _ScAttackMax;
            private int _Hit;
            private int _Dodge;
            private int _Cri;
            private int _Toughness;
            private int _Hp;
            private int _Mp;
            private string _RoleName;
            /// <summary>
            /// Readonly and created in the constructor; each element is serialized as its own
            /// field-20 entry.
            /// </summary>
            private readonly List<SturctItemInfo> _EquipmentInfo;
            private int _FightSpeed;
            private int _Level;
            private int _CyLevel;
            private int _SkillPoints;
            /// <summary>
            /// Readonly like the other list, so it is never null; its ints are written one per
            /// field-25 key.
            /// </summary>
            private readonly List<int> _Passivityskills;
            private int _Initiativeskills;
            private int _PetId;
            private int _AtkLuck;

            /// <summary>
            /// Sets every scalar to the same 0 or "" as its DefaultValue and creates both lists. A
            /// record with nothing set therefore serializes to zero bytes, and any absent field
            /// decodes to these values.
            /// </summary>
            public MsgGetPetInfo()
            {
                this._FightPower = 0;
                this._AttackMin = 0;
                this._AttackMax = 0;
                this._AttackDefMin = 0;
                this._AttackDefMax = 0;
                this._McAttackMin = 0;
                this._McAttackMax = 0;
                this._McAttackDefMin = 0;
                this._McAttackDefMax = 0;
                this._ScAttackMin = 0;
                this._ScAttackMax = 0;
                this._Hit = 0;
                this._Dodge = 0;
                this._Cri = 0;
                this._Toughness = 0;
                this._Hp = 0;
                this._Mp = 0;
                this._RoleName = "";
                this._EquipmentInfo = new List<SturctItemInfo>();
                this._FightSpeed = 0;
                this._Level = 0;
                this._CyLevel = 0;
                this._SkillPoints = 0;
                this._Passivityskills = new List<int>();
                this._Initiativeskills = 0;
                this._PetId = 0;
                this._AtkLuck = 0;
            }

            /// <summary>
            /// FightPower is field 2. With DefaultValue 0, a power of 0 produces no entry at all on
            /// the wire, and a reader cannot tell it apart from a sender that left the field unset.
            /// </summary>
            [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="FightPower", DataFormat=DataFormat.TwosComplement)]
            public int FightPower
            {
                get
                {
                    return this._FightPower;
                }
                set
                {
                    this._FightPower = value;
                }
            }

            /// <summary>
            /// Min and max travel as independent fields, and this class does not relate them; any
            /// pair the sender sets is carried as is.
            /// </summary>
            [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="AttackMin", DataFormat=DataFormat.TwosComplement)]
            public int AttackMin
            {
                get
                {
                    return this._AttackMin;
                }
                set
                {
                    this._AttackMin = value;
                }
            }

            [ProtoMember(4, IsRequired=false, Name="AttackMax", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int AttackMax
            {
                get
                {
                    return this._AttackMax;
                }
                set
                {
                    this._AttackMax = value;
                }
            }

            [ProtoMember(5, IsRequired=false, Name="AttackDefMin", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int AttackDefMin
            {
                get
                {
                    return this._AttackDefMin;
                }
                set
                {
                    this._AttackDefMin = value;
                }
            }

            [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="AttackDefMax", DataFormat=DataFormat.TwosComplement)]
            public int AttackDefMax
            {
                get
                {
                    return this._AttackDefMax;
                }
                set
                {
                    this._AttackDefMax = value;
                }
            }

            [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="McAttackMin", DataFormat=DataFormat.TwosComplement)]
            public int McAttackMin
            {
                get
                {
                    return this._McAttackMin;
                }
                set
                {
                    this._McAttackMin = value;
                }
            }

            [ProtoMember(8, IsRequired=false, Name="McAttackMax", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int McAttackMax
            {
                get
                {
                    return this._McAttackMax;
                }
                set
                {
                    this._McAttackMax = value;
                }
            }

            [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="McAttackDefMin", DataFormat=DataFormat.TwosComplement)]
            public int McAttackDefMin
            {
                get
                {
                    return this._McAttackDefMin;
                }
                set
                {
                    this._McAttackDefMin = value;
                }
            }

            [ProtoMember(10, IsRequired=false, Name="McAttackDefMax", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int McAttackDefMax
            {
                get
                {
                    return this._McAttackDefMax;
                }
                set
                {
                    this._McAttackDefMax = value;
                }
            }

            [ProtoMember(11, IsRequired=false, Name="ScAttackMin", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int ScAttackMin
            {
                get
                {
                    return this._ScAttackMin;
                }
                set
                {
                    this._ScAttackMin = value;
                }
            }

            [ProtoMember(12, IsRequired=false, Name="ScAttackMax", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int ScAttackMax
            {
                get
                {
                    return this._ScAttackMax;
                }
                set
                {
                    this._ScAttackMax = value;
                }
            }

            [DefaultValue(0), ProtoMember(13, IsRequired=false, Name="Hit", DataFormat=DataFormat.TwosComplement)]
            public int Hit
            {
                get
                {
                    return this._Hit;
                }
                set
                {
                    this._Hit = value;
                }
            }

            [DefaultValue(0), ProtoMember(14, IsRequired=false, Name="Dodge", DataFormat=DataFormat.TwosComplement)]
            public int Dodge
            {
                get
                {
                    return this._Dodge;
                }
                set
                {
                    this._Dodge = value;
                }
            }

            [DefaultValue(0), ProtoMember(15, IsRequired=false, Name="Cri", DataFormat=DataFormat.TwosComplement)]
            public int Cri
            {
                get
                {
                    return this._Cri;
                }
                set
                {
                    this._Cri = value;
                }
            }

            /// <summary>
            /// 0x10 is field 16. From here on each key needs two bytes, so Toughness 5 costs three
            /// bytes (0x80 0x01 0x05), where a field below 16 would cost two.
            /// </summary>
            [ProtoMember(0x10, IsRequired=false, Name="Toughness", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int Toughness
            {
                get
                {
                    return this._Toughness;
                }
                set
                {
                    this._Toughness = value;
                }
            }

            [ProtoMember(0x11, IsRequired=false, Name="Hp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int Hp
            {
                get
                {
                    return this._Hp;
                }
                set
                {
                    this._Hp = value;
                }
            }

            [DefaultValue(0), ProtoMember(0x12, IsRequired=false, Name="Mp", DataFormat=DataFormat.TwosComplement)]
            public int Mp
            {
                get
                {
                    return this._Mp;
                }
                set
                {
                    this._Mp = value;
                }
            }

            /// <summary>
            /// 0x13 is field 19. The name is written as length-prefixed UTF-8, and an empty name is
            /// left out entirely.
            /// </summary>
            [DefaultValue(""), ProtoMember(0x13, IsRequired=false, Name="RoleName", DataFormat=DataFormat.Default)]
            public string RoleName
            {
                get
                {
                    return this._RoleName;
                }
                set
                {
                    this._RoleName = value;
                }
            }

            /// <summary>
            /// The tag is in decimal but still in sequence: 20 sits between 0x13 (19) and 0x15
            /// (21). Each equipment entry goes out as a separate field-20 entry, and the list has
            /// no setter.
            /// </summary>
            [ProtoMember(20, Name="EquipmentInfo", DataFormat=DataFormat.Default)]
            public List<SturctItemInfo> EquipmentInfo
            {
                get
                {
                    return this._EquipmentInfo;
                }
            }

            /// <summary>
            /// 0x15 through 0x1c are fields 21 to 28, so the record's numbers run without a gap
            /// from 2 to 28. Every number in that range is already taken by a member.
            /// </summary>
            [ProtoMember(0x15, IsRequired=false, Name="FightSpeed", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int FightSpeed
            {
                get
                {
                    return this._FightSpeed;
                }
                set
                {
                    this._FightSpeed = value;
                }
            }

            [DefaultValue(0), ProtoMember(0x16, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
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

            [ProtoMember(0x17, IsRequired=false, Name="CyLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int CyLevel
            {
                get
                {
                    return this._CyLevel;
                }
                set
                {
                    this._CyLevel = value;
                }
            }

            [DefaultValue(0), ProtoMember(0x18, IsRequired=false, Name="SkillPoints", DataFormat=DataFormat.TwosComplement)]
            public int SkillPoints
            {
                get
                {
                    return this._SkillPoints;
                }
                set
                {
                    this._SkillPoints = value;
                }
            }

            /// <summary>
            /// 0x19 is field 25, an unpacked repeated int. Passive skills [101, 102] cost six
            /// bytes: a two-byte key 0xC8 0x01 plus one value byte, for each element.
            /// </summary>
            [ProtoMember(0x19, Name="Passivityskills", DataFormat=DataFormat.TwosComplement)]
            public List<int> Passivityskills
            {
                get
                {
                    return this._Passivityskills;
                }
            }

            /// <summary>
            /// Unlike Passivityskills, this is a single int at field 26 (0x1a), so it carries only
            /// one value; 0 is the default and is not written.
            /// </summary>
            [ProtoMember(0x1a, IsRequired=false, Name="Initiativeskills", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int Initiativeskills
            {
                get
                {
                    return this._Initiativeskills;
                }
                set
                {
                    this._Initiativeskills = value;
                }
            }

            /// <summary>
            /// A single int at field 27, distinct from the repeated PetId list in
            /// MsgGetPetInfoData. A PetId of 0 is omitted on the wire, so a reader sees 0 whether
            /// it was sent or not.
            /// </summary>
            [DefaultValue(0), ProtoMember(0x1b, IsRequired=false, Name="PetId", DataFormat=DataFormat.TwosComplement)]
            public int PetId
            {
                get
                {
                    return this._PetId;
                }
                set
                {
                    this._PetId = value;
                }
            }

            /// <summary>
            /// Field 28 is the highest number in use; a negative AtkLuck would take ten bytes plus
            /// the two-byte key.
            /// </summary>
            [DefaultValue(0), ProtoMember(0x1c, IsRequired=false, Name="AtkLuck", DataFormat=DataFormat.TwosComplement)]
            public int AtkLuck
            {
                get
                {
                    return this._AtkLuck;
                }
                set
                {
                    this._AtkLuck = value;
                }
            }

            /// <summary>
            /// The same lazy extension holder as the outer class, but per record: unknown fields
            /// inside one pet's sub-message stay with that record.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
