/*
 * Defines protobuf-net message contracts for game service data: activity ranking results, task
 * lists, wing state, athletic award items, athletic opponents and athletic pet stats. Each class
 * is a property bag whose members map to fixed protobuf tag numbers. protobuf-net reads and writes
 * those members, and nested messages link the classes: StructAthleticEnemy carries a
 * StructAthleticRoleInfo, a list of StructAthleticPetInfo and a list of StructMatrix, and
 * StructAthleticPetInfo carries a list of SturctItemInfo. Each class keeps an extension object
 * through IExtensible, so fields it does not declare survive a read and re-write. No member does
 * more than store a value.
 */
namespace game.service.data {

  #region Messages


  /// <summary>
  /// The Name argument fixes the message name in the proto schema apart from the C# class name, and
  /// Serializable also lets .NET runtime serialization handle the type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityResultInfo")]
  public class StructActivityResultInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when deserializing,
    /// then sets only the fields found on the wire, so any absent field keeps its initializer's
    /// value.
    /// </summary>
    public StructActivityResultInfo() {}
    
    /// <summary>
    /// The initializer equals the DefaultValue below and the member is not required, so
    /// protobuf-net leaves out a value of 0 when writing. A reader therefore cannot tell a 0 that
    /// was sent from one that was left out.
    /// </summary>
    private int _Ranking = default(int);
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire, so renaming the
    /// property keeps compatibility but changing 1 breaks it. TwosComplement writes a plain varint:
    /// Ranking 5 encodes as key 0x08 (tag 1 shifted left by 3, wire type 0) and then 0x05, while a
    /// negative value such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Ranking
    {
      get { return _Ranking; }
      set { _Ranking = value; }
    }
    /// <summary>
    /// Set independently of Ranking; nothing in the class relates the two values.
    /// </summary>
    private int _RankingValue = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RankingValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RankingValue
    {
      get { return _RankingValue; }
      set { _RankingValue = value; }
    }
    private int _CharacterId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    private int _CharacterSex = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CharacterSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterSex
    {
      get { return _CharacterSex; }
      set { _CharacterSex = value; }
    }
    private int _CharacterPre = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CharacterPre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterPre
    {
      get { return _CharacterPre; }
      set { _CharacterPre = value; }
    }
    /// <summary>
    /// An empty name matches DefaultValue("") and is left off the wire. A non-empty name is written
    /// as a length-prefixed field with key 0x32 (tag 6 shifted left by 3, wire type 2).
    /// </summary>
    private string _CharacterName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CharacterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CharacterName
    {
      get { return _CharacterName; }
      set { _CharacterName = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they can be
    /// written back out. It stays null until the library asks for it with createIfMissing set to
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// The helper takes the field by ref so that it can store a newly created extension there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a list of StructTaskInfo messages with a list of int values in AllFinishTask. Both are
  /// repeated fields, and either may be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAllTaskInfo")]
  public class StructAllTaskInfo : global::ProtoBuf.IExtensible
  {
    public StructAllTaskInfo() {}
    
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it by adding each decoded
    /// StructTaskInfo to this instance. Deserializing into an object that already has entries
    /// appends to them rather than replacing them, and callers must change the contents, not the
    /// reference.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.StructTaskInfo> _AllTask = new global::System.Collections.Generic.List<game.service.data.StructTaskInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"AllTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.StructTaskInfo> AllTask
    {
      get { return _AllTask; }
    }
  
    /// <summary>
    /// This field is not marked packed, so each element is written with its own key: [3, 7] encodes
    /// as 0x10 0x03 0x10 0x07, where 0x10 is tag 2 with wire type 0. Duplicate values stay as
    /// separate entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AllFinishTask = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"AllFinishTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AllFinishTask
    {
      get { return _AllFinishTask; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups wing state: the skin ids in WingSkins plus scalar level, experience, equipped skin and
  /// two counters. Each scalar reads back as 0 when it was not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAllWingInfo")]
  public class StructAllWingInfo : global::ProtoBuf.IExtensible
  {
    public StructAllWingInfo() {}
    
    /// <summary>
    /// A repeated int field that deserialization fills by appending, like the other get-only lists
    /// here. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _WingSkins = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"WingSkins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> WingSkins
    {
      get { return _WingSkins; }
    }
  
    /// <summary>
    /// WingLevel and WingExp are independent fields; no setter carries experience over into level.
    /// </summary>
    private int _WingLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingLevel
    {
      get { return _WingLevel; }
      set { _WingLevel = value; }
    }
    private int _WingExp = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WingExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingExp
    {
      get { return _WingExp; }
      set { _WingExp = value; }
    }
    /// <summary>
    /// EquipWingSkinId is a separate scalar, and nothing in this class checks that it appears in
    /// WingSkins.
    /// </summary>
    private int _EquipWingSkinId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EquipWingSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int EquipWingSkinId
    {
      get { return _EquipWingSkinId; }
      set { _EquipWingSkinId = value; }
    }
    /// <summary>
    /// WinghEatItemTimes and WinghEatGoldTimes are independent counters at tags 5 and 6, and their
    /// setters accept any int, including negatives.
    /// </summary>
    private int _WinghEatItemTimes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WinghEatItemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WinghEatItemTimes
    {
      get { return _WinghEatItemTimes; }
      set { _WinghEatItemTimes = value; }
    }
    private int _WinghEatGoldTimes = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WinghEatGoldTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WinghEatGoldTimes
    {
      get { return _WinghEatGoldTimes; }
      set { _WinghEatGoldTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes one award entry as three ints: ItemTempletId, Counts and Quailty. Like the other
  /// scalars, each is skipped on the wire when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAthleticAwardItem")]
  public class StructAthleticAwardItem : global::ProtoBuf.IExtensible
  {
    public StructAthleticAwardItem() {}
    
    private int _ItemTempletId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemTempletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemTempletId
    {
      get { return _ItemTempletId; }
      set { _ItemTempletId = value; }
    }
    private int _Counts = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Counts
    {
      get { return _Counts; }
      set { _Counts = value; }
    }
    private int _Quailty = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Quailty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Quailty
    {
      get { return _Quailty; }
      set { _Quailty = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Bundles an opponent's ranking with a nested role message, its pets and its StructMatrix
  /// entries. Serializing one enemy writes each of these nested messages as a length-prefixed
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAthleticEnemy")]
  public class StructAthleticEnemy : global::ProtoBuf.IExtensible
  {
    public StructAthleticEnemy() {}
    
    private int _AthleticRanking = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AthleticRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AthleticRanking
    {
      get { return _AthleticRanking; }
      set { _AthleticRanking = value; }
    }
    /// <summary>
    /// Defaults to null, which matches its DefaultValue. An enemy without a role writes no field 2
    /// and reads back with EnemyRole null, so code that uses it must check for null before reading
    /// its members.
    /// </summary>
    private game.service.data.StructAthleticRoleInfo _EnemyRole = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EnemyRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(game.service.data.StructAthleticRoleInfo))]
    public game.service.data.StructAthleticRoleInfo EnemyRole
    {
      get { return _EnemyRole; }
      set { _EnemyRole = value; }
    }
    /// <summary>
    /// Each StructAthleticPetInfo is written as its own field 3 entry in list order, and that order
    /// is kept when the list is read back.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo> _EnemyPets = new global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"EnemyPets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.StructAthleticPetInfo> EnemyPets
    {
      get { return _EnemyPets; }
    }
  
    /// <summary>
    /// A repeated nested message at tag 4. Like EnemyPets it has no setter, so the collection
    /// object itself is never replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.StructMatrix> _MatrixInfo = new global::System.Collections.Generic.List<game.service.data.StructMatrix>();
    [global::ProtoBuf.ProtoMember(4, Name=@"MatrixInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.StructMatrix> MatrixInfo
    {
      get { return _MatrixInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Flat stat block for one athletic pet. It holds ints at tags 1 to 17, 19 to 21 and 23 to 25,
  /// the RoleName string at 18 and a list of SturctItemInfo at 22.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAthleticPetInfo")]
  public class StructAthleticPetInfo : global::ProtoBuf.IExtensible
  {
    public StructAthleticPetInfo() {}
    
    private int _FightPower = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightPower
    {
      get { return _FightPower; }
      set { _FightPower = value; }
    }
    /// <summary>
    /// Minimum and maximum pairs such as AttackMin and AttackMax are separate fields, and the
    /// setters do not check that the minimum stays at or below the maximum.
    /// </summary>
    private int _AttackMin = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackMin
    {
      get { return _AttackMin; }
      set { _AttackMin = value; }
    }
    private int _AttackMax = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackMax
    {
      get { return _AttackMax; }
      set { _AttackMax = value; }
    }
    private int _AttackDefMin = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackDefMin
    {
      get { return _AttackDefMin; }
      set { _AttackDefMin = value; }
    }
    private int _AttackDefMax = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackDefMax
    {
      get { return _AttackDefMax; }
      set { _AttackDefMax = value; }
    }
    private int _McAttackMin = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"McAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackMin
    {
      get { return _McAttackMin; }
      set { _McAttackMin = value; }
    }
    private int _McAttackMax = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"McAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackMax
    {
      get { return _McAttackMax; }
      set { _McAttackMax = value; }
    }
    private int _McAttackDefMin = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"McAttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackDefMin
    {
      get { return _McAttackDefMin; }
      set { _McAttackDefMin = value; }
    }
    private int _McAttackDefMax = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"McAttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackDefMax
    {
      get { return _McAttackDefMax; }
      set { _McAttackDefMax = value; }
    }
    private int _ScAttackMin = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ScAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ScAttackMin
    {
      get { return _ScAttackMin; }
      set { _ScAttackMin = value; }
    }
    private int _ScAttackMax = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ScAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ScAttackMax
    {
      get { return _ScAttackMax; }
      set { _ScAttackMax = value; }
    }
    private int _Hit = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hit
    {
      get { return _Hit; }
      set { _Hit = value; }
    }
    private int _Dodge = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Dodge
    {
      get { return _Dodge; }
      set { _Dodge = value; }
    }
    private int _Cri = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Cri
    {
      get { return _Cri; }
      set { _Cri = value; }
    }
    private int _Toughness = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Toughness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Toughness
    {
      get { return _Toughness; }
      set { _Toughness = value; }
    }
    private int _Hp = default(int);
    /// <summary>
    /// Tags 1 to 15 take a one-byte key. From tag 16 (Hp) on, the key needs two bytes, because 16
    /// shifted left by 3 is 128, which does not fit in a single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hp
    {
      get { return _Hp; }
      set { _Hp = value; }
    }
    private int _Mp = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mp
    {
      get { return _Mp; }
      set { _Mp = value; }
    }
    /// <summary>
    /// The only string field in this class. An empty value matches its DefaultValue and is omitted.
    /// </summary>
    private string _RoleName = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RoleName
    {
      get { return _RoleName; }
      set { _RoleName = value; }
    }
    private int _FightSpeed = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"FightSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightSpeed
    {
      get { return _FightSpeed; }
      set { _FightSpeed = value; }
    }
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _PetTemletId = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"PetTemletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PetTemletId
    {
      get { return _PetTemletId; }
      set { _PetTemletId = value; }
    }
    /// <summary>
    /// A nested list at tag 22. Its key is 0xB2 0x01, because 22 shifted left by 3 with wire type 2
    /// gives 178, written as a two-byte varint. The key is followed by each item's length and
    /// bytes, once per item.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.SturctItemInfo> _EquipmentInfo = new global::System.Collections.Generic.List<game.service.data.SturctItemInfo>();
    [global::ProtoBuf.ProtoMember(22, Name=@"EquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.SturctItemInfo> EquipmentInfo
    {
      get { return _EquipmentInfo; }
    }
  
    /// <summary>
    /// FightIndex is a plain int, and nothing here ties it to the pet's position within a list such
    /// as EnemyPets.
    /// </summary>
    private int _FightIndex = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"FightIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightIndex
    {
      get { return _FightIndex; }
      set { _FightIndex = value; }
    }
    private int _RoleID = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"RoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoleID
    {
      get { return _RoleID; }
      set { _RoleID = value; }
    }
    private int _CyLevel = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CyLevel
    {
      get { return _CyLevel; }
      set { _CyLevel = value; }
    }
    /// <summary>
    /// The same unknown-field store as in the other classes. If a sender adds tags above 25, they
    /// are kept here rather than dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}
