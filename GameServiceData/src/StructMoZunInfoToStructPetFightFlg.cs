/*
 * Defines protobuf-net message contracts that only hold integer and list values for the game
 * service, with no logic beyond storing them. Each class maps its properties to numbered wire
 * fields. When serialized, integers are written as varints. Optional integers still equal to their
 * declared default are skipped, and list entries are written one field record at a time.
 * StructMoZunEneyms holds StructEnemy records and StructPayRecorde holds StructPayOnceTime
 * records, each encoded as a length-delimited sub-message. Every class keeps an extension slot so
 * that fields it does not declare survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.service.data {

    /// <summary>  
    /// StructMoZunInfo  魔尊结构
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructMoZunInfo")]
    public class StructMoZunInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field starts at default(int), which matches the DefaultValue attribute.
        /// protobuf-net treats a value equal to that default as absent, so 0 is never written and a
        /// missing field reads back as 0.
        /// </summary>
        private int _ReEnergy = default(int);
        /// <summary>
        /// Tag 1 identifies this field on the wire. Renaming the property does not change the
        /// bytes, but changing the tag breaks data already stored or sent. TwosComplement encodes a
        /// plain varint, so 300 takes two bytes while a negative value such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ReEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReEnergy
        {
            get { return _ReEnergy; }
            // The setter stores any int, including negatives, with no clamp or check.
            set { _ReEnergy = value; }
        }
        private int _ReEnergyRecoveryTime = default(int);
        /// <summary>
        /// IsRequired = false lets the reader accept messages without tag 2 and leave the field at
        /// its initializer instead of failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ReEnergyRecoveryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReEnergyRecoveryTime
        {
            get { return _ReEnergyRecoveryTime; }
            set { _ReEnergyRecoveryTime = value; }
        }
        private int _Bossgrouptableid = default(int);
        /// <summary>
        /// Tags must be unique within one class but may repeat across classes, because each
        /// contract is a separate message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Bossgrouptableid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Bossgrouptableid
        {
            get { return _Bossgrouptableid; }
            set { _Bossgrouptableid = value; }
        }
        private int _ReHp = default(int);
        /// <summary>
        /// As with every optional int here, a stored 0 and an absent field cannot be told apart
        /// after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ReHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReHp
        {
            get { return _ReHp; }
            set { _ReHp = value; }
        }
        private int _Score = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private int _BossNextReFreshTime = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BossNextReFreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BossNextReFreshTime
        {
            get { return _BossNextReFreshTime; }
            set { _BossNextReFreshTime = value; }
        }
        private int _OneKeyFiveStarsTimes = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"OneKeyFiveStarsTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OneKeyFiveStarsTimes
        {
            get { return _OneKeyFiveStarsTimes; }
            set { _OneKeyFiveStarsTimes = value; }
        }
        private int _EnergyBuyTimes = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"EnergyBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EnergyBuyTimes
        {
            get { return _EnergyBuyTimes; }
            set { _EnergyBuyTimes = value; }
        }
        private int _MoZunPeriods = default(int);
        /// <summary>
        /// Tag 9 is the last scalar field; the list below follows at tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MoZunPeriods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoZunPeriods
        {
            get { return _MoZunPeriods; }
            set { _MoZunPeriods = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills the existing instance
        /// while reading. Deserializing into an object that already holds entries appends to them:
        /// [1,2] merged with a message carrying [3] yields [1,2,3].
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ScoreRewardGetList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// IsPacked is not set, so each int is written as its own tag-10 record. An empty list
        /// writes nothing and reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"ScoreRewardGetList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ScoreRewardGetList
        {
            get { return _ScoreRewardGetList; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, such as a tag
        /// 11. Re-serializing the object writes them back out instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This explicit IExtensible implementation goes through Extensible.GetExtensionObject,
        /// which creates the store only when createIfMissing is true. Otherwise the slot stays null
        /// until an unknown field arrives.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructMoZunEneyms   魔尊敌人
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructMoZunEneyms")]
    public class StructMoZunEneyms : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so callers add or remove enemies through
        /// this instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructMoZunEneyms.StructEnemy> _Enemys = new global::System.Collections.Generic.List<StructMoZunEneyms.StructEnemy>();
        /// <summary>
        /// DataFormat.Default for a list of message types writes each StructEnemy as a
        /// length-prefixed sub-message under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"Enemys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructMoZunEneyms.StructEnemy> Enemys
        {
            get { return _Enemys; }
        }

        /// <summary>
        /// The nested contract numbers its own tags 1 and 2 inside each enemy sub-message,
        /// independently of the enclosing Enemys tag 1.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructEnemy")]
        public class StructEnemy : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// An enemy with zero stars and id 0 serializes to an empty sub-message but still
            /// counts as one list entry, so the number of Enemys survives a round trip.
            /// </summary>
            private int _MoZunStars = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MoZunStars", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int MoZunStars
            {
                get { return _MoZunStars; }
                set { _MoZunStars = value; }
            }
            private int _EnemyId = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EnemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int EnemyId
            {
                get { return _EnemyId; }
                set { _EnemyId = value; }
            }
            /// <summary>
            /// Each enemy keeps its own unknown-field store, separate from the outer message's
            /// store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The outer store only receives top-level tags other than 1, since tag 1 is consumed by
        /// Enemys.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructMoZunActivityInfo
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructMoZunActivityInfo")]
    public class StructMoZunActivityInfo : global::ProtoBuf.IExtensible
    {
        private int _Periods = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Periods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Periods
        {
            get { return _Periods; }
            set { _Periods = value; }
        }
        /// <summary>
        /// OpenFlg is an int rather than a bool, so any value passes through unchanged. Only 0 is
        /// omitted on the wire.
        /// </summary>
        private int _OpenFlg = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OpenFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OpenFlg
        {
            get { return _OpenFlg; }
            set { _OpenFlg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructMoZunScoreRewardRecorde
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructMoZunScoreRewardRecorde")]
    public class StructMoZunScoreRewardRecorde : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list has the same shape as StructMoZunInfo.ScoreRewardGetList but sits under tag 1
        /// instead of 10. The two contracts are therefore not byte-compatible even though the
        /// property names match.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ScoreRewardGetList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// An empty list produces an empty message of zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ScoreRewardGetList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ScoreRewardGetList
        {
            get { return _ScoreRewardGetList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructPayOnceTime  
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructPayOnceTime")]
    public class StructPayOnceTime : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nothing here ties PayMoney to PayType or PayTime. Any combination is accepted, and an
        /// all-zero record encodes to zero bytes while still counting as one entry when nested in
        /// PayRecordes.
        /// </summary>
        private int _PayMoney = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PayMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMoney
        {
            get { return _PayMoney; }
            set { _PayMoney = value; }
        }
        private int _PayType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayType
        {
            get { return _PayType; }
            set { _PayType = value; }
        }
        /// <summary>
        /// PayTime is a 32-bit int, so whatever unit callers store must fit in int range. No
        /// conversion happens in this class.
        /// </summary>
        private int _PayTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayTime
        {
            get { return _PayTime; }
            set { _PayTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructPayRecorde  
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructPayRecorde")]
    public class StructPayRecorde : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The three lists in this class are independent. Nothing here keeps PayTypeIdRecordes,
        /// PayRecordes and PayTypeCDKRecordes the same length or in a shared order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _PayTypeIdRecordes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"PayTypeIdRecordes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> PayTypeIdRecordes
        {
            get { return _PayTypeIdRecordes; }
        }

        /// <summary>
        /// Each element is written as a StructPayOnceTime sub-message under tag 2. As with the
        /// other getter-only lists, reading into a populated instance appends records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructPayOnceTime> _PayRecordes = new global::System.Collections.Generic.List<StructPayOnceTime>();
        [global::ProtoBuf.ProtoMember(2, Name=@"PayRecordes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructPayOnceTime> PayRecordes
        {
            get { return _PayRecordes; }
        }

        /// <summary>
        /// PayMoneyTotal is stored, not computed. The class never sums PayRecordes into it, so the
        /// two agree only if callers update both.
        /// </summary>
        private int _PayMoneyTotal = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PayMoneyTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMoneyTotal
        {
            get { return _PayMoneyTotal; }
            set { _PayMoneyTotal = value; }
        }
        private int _PayMoneyLastTime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PayMoneyLastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMoneyLastTime
        {
            get { return _PayMoneyLastTime; }
            set { _PayMoneyLastTime = value; }
        }
        /// <summary>
        /// PayMoneyTimes is likewise independent of PayRecordes.Count. For example, three appended
        /// records leave it at whatever value callers last set.
        /// </summary>
        private int _PayMoneyTimes = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PayMoneyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMoneyTimes
        {
            get { return _PayMoneyTimes; }
            set { _PayMoneyTimes = value; }
        }
        private int _PaySuccessionDay = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PaySuccessionDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PaySuccessionDay
        {
            get { return _PaySuccessionDay; }
            set { _PaySuccessionDay = value; }
        }
        /// <summary>
        /// PayMonthCardDays is a plain counter with no decrement or expiry logic in this class.
        /// </summary>
        private int _PayMonthCardDays = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PayMonthCardDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMonthCardDays
        {
            get { return _PayMonthCardDays; }
            set { _PayMonthCardDays = value; }
        }
        /// <summary>
        /// Like the other Flg fields, this int carries any value, and only 0 is left off the wire.
        /// </summary>
        private int _PayMonthCardGetFlg = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"PayMonthCardGetFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMonthCardGetFlg
        {
            get { return _PayMonthCardGetFlg; }
            set { _PayMonthCardGetFlg = value; }
        }
        private int _PayMonthCardGetGold = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"PayMonthCardGetGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayMonthCardGetGold
        {
            get { return _PayMonthCardGetGold; }
            set { _PayMonthCardGetGold = value; }
        }
        private int _PayLifeCardFlg = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"PayLifeCardFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayLifeCardFlg
        {
            get { return _PayLifeCardFlg; }
            set { _PayLifeCardFlg = value; }
        }
        private int _PayLifeCatdGetFlg = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PayLifeCatdGetFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayLifeCatdGetFlg
        {
            get { return _PayLifeCatdGetFlg; }
            set { _PayLifeCatdGetFlg = value; }
        }
        private int _PayLifeCatdGetGold = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"PayLifeCatdGetGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PayLifeCatdGetGold
        {
            get { return _PayLifeCatdGetGold; }
            set { _PayLifeCatdGetGold = value; }
        }
        /// <summary>
        /// Tag 13 comes after the scalar fields 3 to 12. protobuf-net writes members in tag order,
        /// so this list appears last in the encoded bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _PayTypeCDKRecordes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(13, Name=@"PayTypeCDKRecordes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> PayTypeCDKRecordes
        {
            get { return _PayTypeCDKRecordes; }
        }
        /// <summary>
        /// Unknown tags such as 14 land here and are preserved when the record is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructPetCultivate  
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructPetCultivate")]
    public class StructPetCultivate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The four cultivate values are independent ints. A negative value is legal but costs ten
        /// bytes each under TwosComplement.
        /// </summary>
        private int _CultivateHp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CultivateHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CultivateHp
        {
            get { return _CultivateHp; }
            set { _CultivateHp = value; }
        }
        private int _CultivateAtk = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CultivateAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CultivateAtk
        {
            get { return _CultivateAtk; }
            set { _CultivateAtk = value; }
        }
        private int _CultivateAtkDef = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CultivateAtkDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CultivateAtkDef
        {
            get { return _CultivateAtkDef; }
            set { _CultivateAtkDef = value; }
        }
        private int _CultivateMcDef = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CultivateMcDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CultivateMcDef
        {
            get { return _CultivateMcDef; }
            set { _CultivateMcDef = value; }
        }
        /// <summary>
        /// This store is kept per instance, so copying property values into a new
        /// StructPetCultivate does not carry unknown fields across.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>  
    /// StructPetFightFlg  
    /// </summary>  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructPetFightFlg")]
    public class StructPetFightFlg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PetId and PetTemletId are separate fields at tags 1 and 3. The class neither checks nor
        /// links them.
        /// </summary>
        private int _PetId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PetId
        {
            get { return _PetId; }
            set { _PetId = value; }
        }
        /// <summary>
        /// FightFlg is the only field here whose default is 1 instead of 0. The initializer and
        /// DefaultValue(1) together mean a 1 is left off the wire and a fresh reader instance
        /// already holds 1, so it reads back as 1. A 0 is written explicitly. If only one of the
        /// two is changed, an omitted value reads back as the initializer instead of the value that
        /// was sent.
        /// </summary>
        private int _FightFlg = (int)1;
        /// <summary>
        /// Because 1 is the default, a record where only FightFlg is 1 and every other field is 0
        /// encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FightFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int FightFlg
        {
            get { return _FightFlg; }
            set { _FightFlg = value; }
        }
        private int _PetTemletId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PetTemletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PetTemletId
        {
            get { return _PetTemletId; }
            set { _PetTemletId = value; }
        }
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// FightIndex 0 is omitted, so a reader cannot distinguish index 0 from an index that was
        /// never set.
        /// </summary>
        private int _FightIndex = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FightIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightIndex
        {
            get { return _FightIndex; }
            set { _FightIndex = value; }
        }
        private int _CyLevel = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CyLevel
        {
            get { return _CyLevel; }
            set { _CyLevel = value; }
        }
        /// <summary>
        /// FightPower is stored as given. It is not derived from Level, CyLevel or Quailty here, so
        /// those values and this one agree only if callers keep them in step.
        /// </summary>
        private int _FightPower = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        private int _Quailty = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Quailty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Quailty
        {
            get { return _Quailty; }
            set { _Quailty = value; }
        }
        /// <summary>
        /// Unknown tags from a wider schema, such as 9, are kept here and survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
