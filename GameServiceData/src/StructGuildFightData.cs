/*
 * Defines the protobuf-net contract for guild-fight state as one outer message with two nested
 * contract classes. StructGuildFightData holds round and timing counters plus a list of
 * StructGuildFightScreen entries under tag 6. Each screen in turn holds its own counters and a
 * list of StructGuildFightMember entries under tag 2, giving a three-level tree, and each member
 * carries per-guild numbers such as hp, max hp, attack and hp change. Nothing here computes or
 * validates these values; the classes only shape them for the wire, and every level keeps unknown
 * tags through IExtensible.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  [Serializable, ProtoContract(Name=@"StructGuildFightData")]
  public class StructGuildFightData : IExtensible
  {
    /// <summary>
    /// FightRound exists both here and on each screen as separate fields; setting one does not
    /// update the other.
    /// </summary>
    private int _FightRound = (int)0;
    private int _FightOver = (int)0;
    private int _FightPeriod = (int)0;
    private int _FightRoundTimes = (int)0;
    private int _FightStart = (int)0;
    /// <summary>
    /// Created once, with no setter. Deserialization appends decoded screens to this list, so
    /// decoding into an instance that already has screens adds to them.
    /// </summary>
    private readonly List<StructGuildFightData.StructGuildFightScreen> _FightGuildScreens = new List<StructGuildFightData.StructGuildFightScreen>();
    private IExtension extensionObject;

    public StructGuildFightData() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"FightRound", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightRound
    {
      get { return _FightRound; }
      set { _FightRound = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"FightOver", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightOver
    {
      get { return _FightOver; }
      set { _FightOver = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"FightPeriod", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightPeriod
    {
      get { return _FightPeriod; }
      set { _FightPeriod = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"FightRoundTimes", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightRoundTimes
    {
      get { return _FightRoundTimes; }
      set { _FightRoundTimes = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"FightStart", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightStart
    {
      get { return _FightStart; }
      set { _FightStart = value; }
    }

    [ProtoMember(6, Name=@"FightGuildScreens", DataFormat = DataFormat.Default)]
    public List<StructGuildFightData.StructGuildFightScreen> FightGuildScreens
    {
      get { return _FightGuildScreens; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Nested, so its C# name is StructGuildFightData.StructGuildFightMember, while ProtoContract
    /// gives it the plain contract name StructGuildFightMember.
    /// </summary>
    [Serializable, ProtoContract(Name=@"StructGuildFightMember")]
    public class StructGuildFightMember : IExtensible
    {
      private int _GuildId = (int)0;
      private string _GuildName = "";
      private int _FightResult = (int)0;
      private int _FightGroupId = (int)0;
      /// <summary>
      /// These hp values are int, unlike the ulong hp in StructFightRoleInitInfo, so they cover
      /// signed 32 bits. A negative FightChangeHp such as -50 is sign-extended to ten varint bytes.
      /// </summary>
      private int _FightHp = (int)0;
      private int _FightMaxHp = (int)0;
      private int _FightAtk = (int)0;
      private int _FightChangeHp = (int)0;
      private IExtension extensionObject;

      public StructGuildFightMember() {}
    
      [ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int GuildId
      {
        get { return _GuildId; }
        set { _GuildId = value; }
      }

      [ProtoMember(2, IsRequired = false, Name=@"GuildName", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string GuildName
      {
        get { return _GuildName; }
        set { _GuildName = value; }
      }

      [ProtoMember(3, IsRequired = false, Name=@"FightResult", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightResult
      {
        get { return _FightResult; }
        set { _FightResult = value; }
      }

      /// <summary>
      /// Member and screen both have a FightGroupId, and the two are independent fields; this code
      /// keeps no link between them.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name=@"FightGroupId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightGroupId
      {
        get { return _FightGroupId; }
        set { _FightGroupId = value; }
      }

      [ProtoMember(5, IsRequired = false, Name=@"FightHp", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightHp
      {
        get { return _FightHp; }
        set { _FightHp = value; }
      }

      [ProtoMember(6, IsRequired = false, Name=@"FightMaxHp", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightMaxHp
      {
        get { return _FightMaxHp; }
        set { _FightMaxHp = value; }
      }

      [ProtoMember(7, IsRequired = false, Name=@"FightAtk", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightAtk
      {
        get { return _FightAtk; }
        set { _FightAtk = value; }
      }

      [ProtoMember(8, IsRequired = false, Name=@"FightChangeHp", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightChangeHp
      {
        get { return _FightChangeHp; }
        set { _FightChangeHp = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"StructGuildFightScreen")]
    public class StructGuildFightScreen : IExtensible
    {
      private int _FightRound = (int)0;
      /// <summary>
      /// Members of this screen, each a length-delimited nested message, kept in order. The list is
      /// get-only, so both callers and the deserializer fill it by appending.
      /// </summary>
      private readonly List<StructGuildFightData.StructGuildFightMember> _FightGuild = new List<StructGuildFightData.StructGuildFightMember>();
      private int _FightScreenId = (int)0;
      private int _FightGroupId = (int)0;
      private int _FightStatus = (int)0;
      private int _FightRoundTimes = (int)0;
      /// <summary>
      /// FightRounds (tag 7) and FightRound (tag 1) are distinct fields, so mixing them up when
      /// editing changes which tag a value is written under.
      /// </summary>
      private int _FightRounds = (int)0;
      private IExtension extensionObject;

      public StructGuildFightScreen() {}
    
      [ProtoMember(1, IsRequired = false, Name=@"FightRound", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightRound
      {
        get { return _FightRound; }
        set { _FightRound = value; }
      }

      /// <summary>
      /// Repeated fields have no DefaultValue; an empty list simply writes no tag 2.
      /// </summary>
      [ProtoMember(2, Name=@"FightGuild", DataFormat = DataFormat.Default)]
      public List<StructGuildFightData.StructGuildFightMember> FightGuild
      {
        get { return _FightGuild; }
      }

      [ProtoMember(3, IsRequired = false, Name=@"FightScreenId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightScreenId
      {
        get { return _FightScreenId; }
        set { _FightScreenId = value; }
      }

      [ProtoMember(4, IsRequired = false, Name=@"FightGroupId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightGroupId
      {
        get { return _FightGroupId; }
        set { _FightGroupId = value; }
      }

      [ProtoMember(5, IsRequired = false, Name=@"FightStatus", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightStatus
      {
        get { return _FightStatus; }
        set { _FightStatus = value; }
      }

      [ProtoMember(6, IsRequired = false, Name=@"FightRoundTimes", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightRoundTimes
      {
        get { return _FightRoundTimes; }
        set { _FightRoundTimes = value; }
      }

      [ProtoMember(7, IsRequired = false, Name=@"FightRounds", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int FightRounds
      {
        get { return _FightRounds; }
        set { _FightRounds = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
