/*
 * Declares three protobuf-net contracts for god-beast and god-property data. StructGodBeast nests
 * one StructGodBeastAttribute under tag 5, while StructGodProperty stands alone with a similar
 * level and experience layout. Every member is either an optional int varint or a nullable nested
 * message. Nothing here computes or checks values: levels, experience thresholds and attribute
 * ranges are only carried. Each class keeps its initializers equal to its DefaultValue attributes
 * so omitted fields decode to the value the writer skipped, and each preserves unrecognized tags
 * through IExtensible.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [Serializable, ProtoContract(Name=@"StructGodBeast")]
  public class StructGodBeast : IExtensible
  {
    /// <summary>
    /// Zero-initialized like every int in these classes. Zero matches the DefaultValue, so a field
    /// left at 0 produces no bytes, and a reader cannot tell it from a field never set.
    /// </summary>
    private int _GodBeastType = (int)0;
    private int _Level = (int)0;
    private int _Exp = (int)0;
    private int _LevelExp = (int)0;
    /// <summary>
    /// Null means there is no attribute message, and protobuf-net skips a null nested member when
    /// writing. When it reads tag 5, it creates a StructGodBeastAttribute instance here or merges
    /// into the existing one.
    /// </summary>
    private StructGodBeastAttribute _Attribute = null;
    private int _EatItemETimes = (int)0;
    private IExtension extensionObject;

    public StructGodBeast() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"GodBeastType", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int GodBeastType
    {
      get { return _GodBeastType; }
      set { _GodBeastType = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    /// <summary>
    /// Exp and LevelExp are separate, unvalidated ints; the class does not require Exp to stay
    /// below LevelExp.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"LevelExp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int LevelExp
    {
      get { return _LevelExp; }
      set { _LevelExp = value; }
    }

    /// <summary>
    /// DataFormat.Default on a class-typed member means it is written as a length-delimited nested
    /// message.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"Attribute", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public StructGodBeastAttribute Attribute
    {
      get { return _Attribute; }
      set { _Attribute = value; }
    }

    [ProtoMember(6, IsRequired = false, Name=@"EatItemETimes", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int EatItemETimes
    {
      get { return _EatItemETimes; }
      set { _EatItemETimes = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"StructGodBeastAttribute")]
  public class StructGodBeastAttribute : IExtensible
  {
    /// <summary>
    /// Type, HaveTwoValue, MinValue and MaxValue are independent ints. The class does not enforce
    /// MinValue &lt;= MaxValue or limit HaveTwoValue to 0 or 1.
    /// </summary>
    private int _Type = (int)0;
    private int _HaveTwoValue = (int)0;
    private int _MinValue = (int)0;
    private int _MaxValue = (int)0;
    private IExtension extensionObject;

    public StructGodBeastAttribute() {}

    /// <summary>
    /// Tags are scoped to each message, so tag 1 here does not clash with tag 1 in StructGodBeast.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"HaveTwoValue", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int HaveTwoValue
    {
      get { return _HaveTwoValue; }
      set { _HaveTwoValue = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"MinValue", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int MinValue
    {
      get { return _MinValue; }
      set { _MinValue = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"MaxValue", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int MaxValue
    {
      get { return _MaxValue; }
      set { _MaxValue = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Not referenced by either class above, so it is encoded as a message of its own rather than
  /// nested in StructGodBeast.
  /// </summary>
  [Serializable, ProtoContract(Name=@"StructGodProperty")]
  public class StructGodProperty : IExtensible
  {
    private int _Type = (int)0;
    private int _Value = (int)0;
    private int _Level = (int)0;
    private int _Exp = (int)0;
    /// <summary>
    /// Stored exactly as sent. Like the other ints it is a varint, so a value of 1000 takes two
    /// bytes after its tag and 0 takes none.
    /// </summary>
    private int _LevelUpExp = (int)0;
    private IExtension extensionObject;

    public StructGodProperty() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Value
    {
      get { return _Value; }
      set { _Value = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"LevelUpExp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int LevelUpExp
    {
      get { return _LevelUpExp; }
      set { _LevelUpExp = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
