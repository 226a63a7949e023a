/*
 * Defines protobuf-net message contracts for fight data. StructFightInfo wraps one
 * StructBattlefieldUserInfo plus a list of them. StructFightRoleInitInfo carries a single
 * combatant's starting state and two nested enums, and StructFightGetEquipInfo carries four
 * integer counters. The classes hold no logic: each property maps a private backing field to a
 * numbered protobuf tag, and the serializer reads and writes through these properties. Optional
 * scalars are left off the wire when they equal their DefaultValue, so field initializers and
 * DefaultValue attributes are kept identical, and IExtensible lets unrecognized tags survive a
 * decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  [Serializable, ProtoContract(Name=@"StructFightInfo")]
  public class StructFightInfo : IExtensible
  {
    /// <summary>
    /// Null until assigned, and protobuf-net writes nothing for a null nested message, so a decoded
    /// object without tag 2 keeps null here.
    /// </summary>
    private StructBattlefieldUserInfo _UserInfo = null;
    /// <summary>
    /// Created once and never replaced, which is why EffectGroup has no setter. On decode,
    /// protobuf-net appends each tag 3 element to this same list, so decoding into a non-empty
    /// instance adds to what is already there.
    /// </summary>
    private readonly List<StructBattlefieldUserInfo> _EffectGroup = new List<StructBattlefieldUserInfo>();
    /// <summary>
    /// Storage passed by ref to Extensible.GetExtensionObject; it stays null until the serializer
    /// has to keep fields whose tags this class does not declare.
    /// </summary>
    private IExtension extensionObject;

    public StructFightInfo() {}
  
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire. This contract uses tags 2 and
    /// 3, and changing either one stops existing payloads from decoding into the same property.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"UserInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public StructBattlefieldUserInfo UserInfo
    {
      get { return _UserInfo; }
      set { _UserInfo = value; }
    }

    [ProtoMember(3, Name=@"EffectGroup", DataFormat = DataFormat.Default)]
    public List<StructBattlefieldUserInfo> EffectGroup
    {
      get { return _EffectGroup; }
    }

    /// <summary>
    /// Explicit IExtensible member called by protobuf-net. With createIfMissing false it can return
    /// null; with true it lazily allocates the extension store in extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"StructFightRoleInitInfo")]
  public class StructFightRoleInitInfo : IExtensible
  {
    private int _RoleId = (int)0;
    private string _RoleName = "";
    /// <summary>
    /// Both enums start at 1, so the field is initialized to CHARACTER rather than left at 0.
    /// Because DefaultValue is also CHARACTER, a role of that type writes no tag 3, and a reader
    /// that finds no tag 3 keeps this initializer.
    /// </summary>
    private StructFightRoleInitInfo.RoleType _Type = StructFightRoleInitInfo.RoleType.CHARACTER;
    private StructFightRoleInitInfo.HordeType _Horde = StructFightRoleInitInfo.HordeType.ATTACK_HORDE;
    private int _Position = (int)0;
    /// <summary>
    /// The int literal converts implicitly to a ulong zero.
    /// </summary>
    private ulong _Hp = (int)0;
    private int _Mp = (int)0;
    private ulong _MaxHp = (int)0;
    private int _MaxMp = (int)0;
    private int _Level = (int)0;
    private int _WingSkinId = (int)0;
    private IExtension extensionObject;

    public StructFightRoleInitInfo() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"RoleId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int RoleId
    {
      get { return _RoleId; }
      set { _RoleId = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"RoleName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string RoleName
    {
      get { return _RoleName; }
      set { _RoleName = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(StructFightRoleInitInfo.RoleType.CHARACTER)]
    public StructFightRoleInitInfo.RoleType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"Horde", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(StructFightRoleInitInfo.HordeType.ATTACK_HORDE)]
    public StructFightRoleInitInfo.HordeType Horde
    {
      get { return _Horde; }
      set { _Horde = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"Position", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Position
    {
      get { return _Position; }
      set { _Position = value; }
    }

    /// <summary>
    /// Hp and MaxHp are ulong encoded as plain varints. For example, a MaxHp of 300 takes two bytes
    /// after its tag, and any value up to 2^64-1 fits without sign handling.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"Hp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Hp
    {
      get { return _Hp; }
      set { _Hp = value; }
    }

    /// <summary>
    /// Mp and the other int fields are two's-complement varints. A negative value such as -1 is
    /// sign-extended and costs ten bytes, while zero is skipped entirely because it matches the
    /// DefaultValue.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"Mp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Mp
    {
      get { return _Mp; }
      set { _Mp = value; }
    }

    [ProtoMember(8, IsRequired = false, Name=@"MaxHp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong MaxHp
    {
      get { return _MaxHp; }
      set { _MaxHp = value; }
    }

    [ProtoMember(9, IsRequired = false, Name=@"MaxMp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int MaxMp
    {
      get { return _MaxMp; }
      set { _MaxMp = value; }
    }

    [ProtoMember(10, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    [ProtoMember(11, IsRequired = false, Name=@"WingSkinId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int WingSkinId
    {
      get { return _WingSkinId; }
      set { _WingSkinId = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// ProtoEnum Value sets the wire number of each member, so renumbering these members would
    /// change what existing payloads mean.
    /// </summary>
    [ProtoContract(Name=@"RoleType")]
    public enum RoleType
    {
      [ProtoEnum(Name=@"CHARACTER", Value=1)]
      CHARACTER = 1,
      [ProtoEnum(Name=@"MONSTER", Value=2)]
      MONSTER = 2,
      [ProtoEnum(Name=@"GENERALS", Value=3)]
      GENERALS = 3
    }
  
    /// <summary>
    /// ATTACK_HORDE is both the initializer and the DefaultValue, so of the two defined sides only
    /// DEFEND_HORDE is ever written for tag 4.
    /// </summary>
    [ProtoContract(Name=@"HordeType")]
    public enum HordeType
    {
      
      [ProtoEnum(Name=@"ATTACK_HORDE", Value=1)]
      ATTACK_HORDE = 1,
      [ProtoEnum(Name=@"DEFEND_HORDE", Value=2)]
      DEFEND_HORDE = 2
    }
  
  }

  [Serializable, ProtoContract(Name=@"StructFightGetEquipInfo")]
  public class StructFightGetEquipInfo : IExtensible
  {
    /// <summary>
    /// All four counters start at 0 and match their DefaultValue, so an instance with all of them
    /// still at zero encodes to zero bytes.
    /// </summary>
    private int _Quality = (int)0;
    private int _Money = (int)0;
    private int _Count = (int)0;
    private int _SellCount = (int)0;
    private IExtension extensionObject;

    public StructFightGetEquipInfo() {}

    [ProtoMember(1, IsRequired = false, Name = @"Quality", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Quality
    {
      get { return _Quality; }
      set { _Quality = value; }
    }

    [ProtoMember(2, IsRequired = false, Name = @"Money", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Money
    {
      get { return _Money; }
      set { _Money = value; }
    }

    [ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    [ProtoMember(4, IsRequired = false, Name = @"SellCount", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellCount
    {
      get { return _SellCount; }
      set { _SellCount = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
