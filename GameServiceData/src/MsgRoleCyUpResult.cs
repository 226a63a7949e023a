/*
 * Defines a protobuf-net message with two strings, Result on tag 1 and ResultMsg on tag 2, and
 * seven ints on tags 3 to 9. Each property is a plain wrapper over a private field whose
 * initializer equals its DefaultValue. A member left at "" or 0 is therefore not written, and when
 * it is absent it reads back as that same value. Unknown tags met while reading are kept in the
 * extension object, so they are written out again if the object is serialized once more.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  /// <summary>
  /// The contract and member names only label the message in generated schemas, and the wire
  /// carries tag numbers alone. Renaming the class or a property leaves the bytes unchanged, but
  /// renumbering any ProtoMember does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRoleCyUpResult")]
  public class MsgRoleCyUpResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Lazily created holder for fields whose tags this class does not declare; it stays null until
    /// the library asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _Result = "";
    /// <summary>
    /// Tag 1 is this field's identity on the wire. Since "" is both the initializer and the
    /// DefaultValue, an empty string is skipped when writing and a missing field leaves "" in
    /// place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private string _ResultMsg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    private int _Hp = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint. A value of 0 is omitted as the default, 150
    /// takes two bytes, and a negative such as -1 takes ten bytes because it is sign-extended to 64
    /// bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hp
    {
      get { return _Hp; }
      set { _Hp = value; }
    }
    private int _Attack = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Attack
    {
      get { return _Attack; }
      set { _Attack = value; }
    }
    private int _AtkDef = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AtkDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AtkDef
    {
      get { return _AtkDef; }
      set { _AtkDef = value; }
    }
    private int _AtkMcDef = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AtkMcDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AtkMcDef
    {
      get { return _AtkMcDef; }
      set { _AtkMcDef = value; }
    }
    private int _Cri = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Cri
    {
      get { return _Cri; }
      set { _Cri = value; }
    }
    private int _Dodge = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Dodge
    {
      get { return _Dodge; }
      set { _Dodge = value; }
    }
    private int _CyLevel = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CyLevel
    {
      get { return _CyLevel; }
      set { _CyLevel = value; }
    }
    /// <summary>
    /// Explicit interface member the serializer calls to reach the extension store;
    /// Extensible.GetExtensionObject creates the store on first use when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
