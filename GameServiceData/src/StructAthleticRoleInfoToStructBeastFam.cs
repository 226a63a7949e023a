/*
 * Defines four protobuf-net message contracts: a role's combat stats with an equipment list and an
 * optional nested beast record, a typed attribute with value and template ranges, a battlefield
 * participant's combat state, and a record of beast counters and boss status. Each class only
 * stores values. The serializer reads and writes each member by its ProtoMember tag number and
 * skips a member whose value equals its DefaultValue. Get-only lists are filled in place. Each
 * class keeps incoming fields it does not recognise in a private extension object, so a read
 * followed by a write carries them through unchanged.
 */
#pragma warning disable 1591
namespace game.service.data {
  /// <summary>
  /// The ProtoContract name is the message name protobuf-net uses for schema purposes. The wire
  /// format itself identifies fields only by the tag numbers on each member, so tags must stay
  /// stable for stored or exchanged data to stay readable.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAthleticRoleInfo")]
  public class StructAthleticRoleInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor by default before
    /// filling members. The field initializers therefore decide what a member holds when the input
    /// omits it.
    /// </summary>
    public StructAthleticRoleInfo() {}
    
    private int _Id = default(int);
    /// <summary>
    /// Tag 1 identifies this value on the wire, and renumbering it breaks every reader and writer
    /// built on the old numbering. TwosComplement encodes the int as a varint, so a negative value
    /// such as -1 is sign-extended and takes ten bytes. Because DefaultValue is 0, an Id of 0 is
    /// not written at all, and an absent field reads back as 0. A sender cannot distinguish "zero"
    /// from "not sent".
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Profession = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Profession {
      get { return _Profession; }
      set { _Profession = value; }
    }
    private int _Sex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Sex {
      get { return _Sex; }
      set { _Sex = value; }
    }
    private int _Figure = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Figure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Figure {
      get { return _Figure; }
      set { _Figure = value; }
    }
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _FightPower = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightPower {
      get { return _FightPower; }
      set { _FightPower = value; }
    }
    /// <summary>
    /// AttackMin and AttackMax are stored and serialized independently. Nothing here keeps the
    /// minimum at or below the maximum; for example, 30 and 10 round-trip unchanged. Any ordering
    /// rule must be enforced by the code that fills or reads them.
    /// </summary>
    private int _AttackMin = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackMin {
      get { return _AttackMin; }
      set { _AttackMin = value; }
    }
    private int _AttackMax = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackMax {
      get { return _AttackMax; }
      set { _AttackMax = value; }
    }
    /// <summary>
    /// Like the attack pair above, this min/max pair carries no ordering check, and each half is
    /// omitted from the output on its own whenever it equals 0.
    /// </summary>
    private int _AttackDefMin = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackDefMin {
      get { return _AttackDefMin; }
      set { _AttackDefMin = value; }
    }
    private int _AttackDefMax = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackDefMax {
      get { return _AttackDefMax; }
      set { _AttackDefMax = value; }
    }
    /// <summary>
    /// Tags 11 to 14 mirror tags 7 to 10 for the Mc-prefixed values. Each of the four is an
    /// independent varint with a zero default, so a role whose Mc values are all 0 adds nothing to
    /// the encoded size.
    /// </summary>
    private int _McAttackMin = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"McAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackMin {
      get { return _McAttackMin; }
      set { _McAttackMin = value; }
    }
    private int _McAttackMax = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"McAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackMax {
      get { return _McAttackMax; }
      set { _McAttackMax = value; }
    }
    private int _McAttackDefMin = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"McAttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackDefMin {
      get { return _McAttackDefMin; }
      set { _McAttackDefMin = value; }
    }
    private int _McAttackDefMax = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"McAttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int McAttackDefMax {
      get { return _McAttackDefMax; }
      set { _McAttackDefMax = value; }
    }
    /// <summary>
    /// The Sc-prefixed values have only a min/max pair and no defence pair. Tag 17 follows directly
    /// after tag 16.
    /// </summary>
    private int _ScAttackMin = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ScAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ScAttackMin {
      get { return _ScAttackMin; }
      set { _ScAttackMin = value; }
    }
    private int _ScAttackMax = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ScAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ScAttackMax {
      get { return _ScAttackMax; }
      set { _ScAttackMax = value; }
    }
    private int _Hit = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hit {
      get { return _Hit; }
      set { _Hit = value; }
    }
    private int _Dodge = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Dodge {
      get { return _Dodge; }
      set { _Dodge = value; }
    }
    private int _Cri = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Cri {
      get { return _Cri; }
      set { _Cri = value; }
    }
    private int _Toughness = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Toughness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Toughness {
      get { return _Toughness; }
      set { _Toughness = value; }
    }
    private int _Hp = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hp {
      get { return _Hp; }
      set { _Hp = value; }
    }
    private int _Mp = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mp {
      get { return _Mp; }
      set { _Mp = value; }
    }
    /// <summary>
    /// The string starts as empty and DefaultValue is the empty string, so an empty name is not
    /// written and an absent field reads back as "". The string is encoded as length-prefixed
    /// UTF-8.
    /// </summary>
    private string _RoleName = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RoleName {
      get { return _RoleName; }
      set { _RoleName = value; }
    }
    /// <summary>
    /// FightSpeed sits at tag 24, after RoleName at tag 23. Field order on the wire follows tag
    /// numbers, not the order members appear here.
    /// </summary>
    private int _FightSpeed = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"FightSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightSpeed {
      get { return _FightSpeed; }
      set { _FightSpeed = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. When reading, protobuf-net appends decoded items
    /// to this existing instance. Deserializing into an object that already holds items therefore
    /// adds to them rather than replacing them, e.g. two items present plus three decoded gives
    /// five. Each element is written as a separate length-prefixed submessage under tag 25, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.SturctItemInfo> _EquipmentInfo = new global::System.Collections.Generic.List<game.service.data.SturctItemInfo>();
    [global::ProtoBuf.ProtoMember(25, Name=@"EquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.SturctItemInfo> EquipmentInfo {
      get { return _EquipmentInfo; }
    }
  
    private int _WingSkin = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"WingSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingSkin {
      get { return _WingSkin; }
      set { _WingSkin = value; }
    }
    /// <summary>
    /// The nested message defaults to null, and DefaultValue(null) matches that. A role without one
    /// writes nothing for tag 27, and readers get null back, so callers must check for null before
    /// use.
    /// </summary>
    private game.service.data.StructRoleGodBeast _GodBeast = default(game.service.data.StructRoleGodBeast);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"GodBeast", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public game.service.data.StructRoleGodBeast GodBeast {
      get { return _GodBeast; }
      set { _GodBeast = value; }
    }
    /// <summary>
    /// RoleEquipSkill, CyLevel and VipLevel at tags 28 to 30 follow the same rule as the other
    /// ints: 0 is omitted, and absence reads as 0.
    /// </summary>
    private int _RoleEquipSkill = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"RoleEquipSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoleEquipSkill {
      get { return _RoleEquipSkill; }
      set { _RoleEquipSkill = value; }
    }
    private int _CyLevel = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CyLevel {
      get { return _CyLevel; }
      set { _CyLevel = value; }
    }
    private int _VipLevel = default(int);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipLevel {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }
    /// <summary>
    /// Holds fields from the input whose tag numbers match no member of this class. It stays null
    /// until protobuf-net asks for it with createIfMissing true. On a later write the stored fields
    /// are emitted again, which keeps data from a wider schema intact across a read-modify-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls. Extensible.GetExtensionObject
    /// allocates into the field through ref only when createIfMissing is true and the field is
    /// still null; otherwise it returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes one attribute entry. It holds a type code, a flag-like int, a min/max pair, two
  /// template min/max pairs and a star value, all ints with a zero default except nothing here is
  /// non-zero by default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructAttribute")]
  public class StructAttribute : global::ProtoBuf.IExtensible {
    public StructAttribute() {}
    /// <summary>
    /// Names codes for the Type member. Type itself is a plain int, so these names are not
    /// enforced. A value missing from the enum, such as 2, is stored and round-tripped unchanged,
    /// and readers must handle codes that match no name.
    /// </summary>
    public enum Types { MaxHp = 1, Attack = 3, AbsoluteDefense = 4, MagicDefense = 5, Hit = 6, Dodge = 7, Crit = 8, Toughness = 9 }
    
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// HaveTwoValue is an int rather than a bool, so any integer round-trips. The class itself
    /// attaches no meaning to it and does not tie it to whether MaxValue is set.
    /// </summary>
    private int _HaveTwoValue = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HaveTwoValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HaveTwoValue {
      get { return _HaveTwoValue; }
      set { _HaveTwoValue = value; }
    }
    /// <summary>
    /// MinValue and MaxValue have no ordering check. With both at 0, neither tag 3 nor tag 4 is
    /// written.
    /// </summary>
    private int _MinValue = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MinValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MinValue {
      get { return _MinValue; }
      set { _MinValue = value; }
    }
    private int _MaxValue = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MaxValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxValue {
      get { return _MaxValue; }
      set { _MaxValue = value; }
    }
    /// <summary>
    /// Tags 5 and 6 form one template pair, and tags 8 and 9 form a second. Tag 7 (AttributeStar)
    /// sits between them, so the two pairs are not contiguous on the wire.
    /// </summary>
    private int _MinTempletValue = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MinTempletValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MinTempletValue {
      get { return _MinTempletValue; }
      set { _MinTempletValue = value; }
    }
    private int _MaxTempletValue = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaxTempletValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxTempletValue {
      get { return _MaxTempletValue; }
      set { _MaxTempletValue = value; }
    }
    private int _AttributeStar = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AttributeStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttributeStar {
      get { return _AttributeStar; }
      set { _AttributeStar = value; }
    }
    /// <summary>
    /// Second template pair. Like the first, it defaults to 0 and is omitted when 0, so an entry
    /// that never sets it costs no bytes for it.
    /// </summary>
    private int _MinTempletValue2 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MinTempletValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MinTempletValue2 {
      get { return _MinTempletValue2; }
      set { _MinTempletValue2 = value; }
    }
    private int _MaxTempletValue2 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MaxTempletValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxTempletValue2 {
      get { return _MaxTempletValue2; }
      set { _MaxTempletValue2 = value; }
    }
    /// <summary>
    /// Per-instance store for unrecognised fields, handled the same way as in
    /// StructAthleticRoleInfo. Each class keeps its own, so unknown data on a nested message stays
    /// with that message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one participant's battlefield state: identity, side, position, remaining and changed
  /// HP/MP, active buffs, hit flags and triggered buffs. The two list members are get-only and are
  /// filled in place on read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructBattlefieldUserInfo")]
  public class StructBattlefieldUserInfo : global::ProtoBuf.IExtensible {
    public StructBattlefieldUserInfo() {}
    
    private int _RoleId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoleId {
      get { return _RoleId; }
      set { _RoleId = value; }
    }
    private string _RoleName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RoleName {
      get { return _RoleName; }
      set { _RoleName = value; }
    }
    /// <summary>
    /// Both the initializer and DefaultValue are ATTACK_HORDE (1). An attacker's side is therefore
    /// never written, and any message without tag 3 reads back as ATTACK_HORDE. Only DEFEND_HORDE
    /// produces bytes on the wire.
    /// </summary>
    private game.service.data.StructBattlefieldUserInfo.HordeType _Horde = game.service.data.StructBattlefieldUserInfo.HordeType.ATTACK_HORDE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Horde", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(game.service.data.StructBattlefieldUserInfo.HordeType.ATTACK_HORDE)]
    public game.service.data.StructBattlefieldUserInfo.HordeType Horde {
      get { return _Horde; }
      set { _Horde = value; }
    }
    private int _Position = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Position {
      get { return _Position; }
      set { _Position = value; }
    }
    /// <summary>
    /// RemainHp is an unsigned 64-bit value, while RemainMp and the change fields are signed
    /// 32-bit. With TwosComplement on a ulong the value is written as a plain varint, e.g. 300
    /// takes two bytes. A reader expecting a 32-bit field here would truncate large values.
    /// </summary>
    private ulong _RemainHp = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RemainHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RemainHp {
      get { return _RemainHp; }
      set { _RemainHp = value; }
    }
    private int _RemainMp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RemainMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RemainMp {
      get { return _RemainMp; }
      set { _RemainMp = value; }
    }
    private int _SkillId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillId {
      get { return _SkillId; }
      set { _SkillId = value; }
    }
    private int _Profession = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Profession {
      get { return _Profession; }
      set { _Profession = value; }
    }
    /// <summary>
    /// The list is get-only and is appended to on read. IsPacked is not set, so each int is written
    /// with its own tag 9 header; e.g. [5, 7] produces two separate tag-9 entries rather than one
    /// length-prefixed block. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BuffList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"BuffList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BuffList {
      get { return _BuffList; }
    }
  
    /// <summary>
    /// HpChange and MpChange are signed. A negative change such as -50 encodes as a ten-byte varint
    /// under TwosComplement, while 0 is not written at all.
    /// </summary>
    private int _HpChange = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"HpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HpChange {
      get { return _HpChange; }
      set { _HpChange = value; }
    }
    private int _MpChange = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MpChange {
      get { return _MpChange; }
      set { _MpChange = value; }
    }
    private int _Hit = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hit {
      get { return _Hit; }
      set { _Hit = value; }
    }
    private int _HpHurt = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HpHurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HpHurt {
      get { return _HpHurt; }
      set { _HpHurt = value; }
    }
    private int _ImmuneHurt = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ImmuneHurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImmuneHurt {
      get { return _ImmuneHurt; }
      set { _ImmuneHurt = value; }
    }
    /// <summary>
    /// IsSkipFight and IsBeCri are ints used as flags. Any integer is accepted, and 0 is the
    /// omitted default.
    /// </summary>
    private int _IsSkipFight = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"IsSkipFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsSkipFight {
      get { return _IsSkipFight; }
      set { _IsSkipFight = value; }
    }
    private int _IsBeCri = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"IsBeCri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsBeCri {
      get { return _IsBeCri; }
      set { _IsBeCri = value; }
    }
    /// <summary>
    /// Repeated submessages under tag 17, appended to this existing list when reading.
    /// Deserializing into a reused instance accumulates triggered buffs from earlier reads.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.service.data.StructTiggerBuff> _TiggerBuff = new global::System.Collections.Generic.List<game.service.data.StructTiggerBuff>();
    [global::ProtoBuf.ProtoMember(17, Name=@"TiggerBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.service.data.StructTiggerBuff> TiggerBuff {
      get { return _TiggerBuff; }
    }
  
    private int _Armor = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Armor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Armor {
      get { return _Armor; }
      set { _Armor = value; }
    }
    /// <summary>
    /// GodHpChange and SkillGetHpChange are separate signed ints. Nothing here sums them with
    /// HpChange; any combination of the three happens in the code that reads this message.
    /// </summary>
    private int _GodHpChange = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"GodHpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GodHpChange {
      get { return _GodHpChange; }
      set { _GodHpChange = value; }
    }
    private int _SkillGetHpChange = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SkillGetHpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillGetHpChange {
      get { return _SkillGetHpChange; }
      set { _SkillGetHpChange = value; }
    }
    /// <summary>
    /// Same lazily created unknown-field store as in the other classes, and it is reached only
    /// through the explicit interface method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// The ProtoEnum Value entries fix the number written for each side. Renaming a member keeps
    /// compatibility, but changing 1 or 2 does not. There is no member for 0, so a
    /// default(HordeType) value would be 0 and match neither side.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"HordeType")]
    public enum HordeType {
      
      [global::ProtoBuf.ProtoEnum(Name=@"ATTACK_HORDE", Value=1)]
      ATTACK_HORDE = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"DEFEND_HORDE", Value=2)]
      DEFEND_HORDE = 2
    }
  
  }

  /// <summary>
  /// Stores beast-related counters, ids, a boss HP value, a fight time and a boss status code, all
  /// as ints. Only BeastBossStats has a non-zero default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructBeastFam")]
  public class StructBeastFam : global::ProtoBuf.IExtensible {
    public StructBeastFam() {}
    
    /// <summary>
    /// Counters at tags 1 to 3 are plain ints with no lower bound. A negative count would be
    /// accepted and written as a ten-byte varint.
    /// </summary>
    private int _BeastFamTimes = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BeastFamTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastFamTimes {
      get { return _BeastFamTimes; }
      set { _BeastFamTimes = value; }
    }
    private int _BeastRefreshTimes = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BeastRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastRefreshTimes {
      get { return _BeastRefreshTimes; }
      set { _BeastRefreshTimes = value; }
    }
    private int _BeastFreeRefreshTime = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BeastFreeRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastFreeRefreshTime {
      get { return _BeastFreeRefreshTime; }
      set { _BeastFreeRefreshTime = value; }
    }
    private int _BeastRefreshId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BeastRefreshId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastRefreshId {
      get { return _BeastRefreshId; }
      set { _BeastRefreshId = value; }
    }
    private int _BeastSummonId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BeastSummonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastSummonId {
      get { return _BeastSummonId; }
      set { _BeastSummonId = value; }
    }
    /// <summary>
    /// BeastBossRemindHp is a 32-bit int, unlike RemainHp in StructBattlefieldUserInfo, which is a
    /// ulong. Values above int.MaxValue cannot be held here.
    /// </summary>
    private int _BeastBossRemindHp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BeastBossRemindHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastBossRemindHp {
      get { return _BeastBossRemindHp; }
      set { _BeastBossRemindHp = value; }
    }
    private int _BeastBossFightTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BeastBossFightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BeastBossFightTime {
      get { return _BeastBossFightTime; }
      set { _BeastBossFightTime = value; }
    }
    /// <summary>
    /// Starts at 1, and DefaultValue is also 1. A status of 1 is never written, and a message
    /// without tag 8 reads back as 1 rather than 0. Setting it to 0 does write tag 8 with 0, so
    /// readers treating absence as 0 would misread the value. The initializer and the attribute
    /// must change together or round-trips will disagree.
    /// </summary>
    private int _BeastBossStats = (int)1;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BeastBossStats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)1)]
    public int BeastBossStats {
      get { return _BeastBossStats; }
      set { _BeastBossStats = value; }
    }
    /// <summary>
    /// Unknown-field store for StructBeastFam. It is created on demand by the explicit
    /// GetExtensionObject below and replayed on the next write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore 1591
