/*
 * Defines protobuf-net contracts for guild dinners. StructGuildDinnerInfo describes one dinner,
 * including the list of joined role ids, and StructGuildAllDinner wraps a repeated list of those
 * dinners under tag 1. Both are plain data holders with IExtensible support for unknown tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  [Serializable, ProtoContract(Name=@"StructGuildDinnerInfo")]
  public class StructGuildDinnerInfo : IExtensible
  {
    private int _DinnerId = (int)0;
    private int _DinnerType = (int)0;
    private int _DinnerMaxRoles = (int)0;
    private int _DinnerContribute = (int)0;
    private int _DinnerMoney = (int)0;
    /// <summary>
    /// Get-only and readonly, so callers add or remove role ids on this list instead of assigning a
    /// new one, and decoding appends to it.
    /// </summary>
    private readonly List<int> _JoinRoles = new List<int>();
    private int _DinnerOpenTime = (int)0;
    private string _OpenRoleName = "";
    private IExtension extensionObject;

    public StructGuildDinnerInfo() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"DinnerId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerId
    {
      get { return _DinnerId; }
      set { _DinnerId = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"DinnerType", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerType
    {
      get { return _DinnerType; }
      set { _DinnerType = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"DinnerMaxRoles", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerMaxRoles
    {
      get { return _DinnerMaxRoles; }
      set { _DinnerMaxRoles = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"DinnerContribute", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerContribute
    {
      get { return _DinnerContribute; }
      set { _DinnerContribute = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"DinnerMoney", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerMoney
    {
      get { return _DinnerMoney; }
      set { _DinnerMoney = value; }
    }

    /// <summary>
    /// IsPacked is not set, so each role id is written as its own tag 6 entry: three ids mean three
    /// tag-plus-varint pairs, and an empty list writes nothing. Order and duplicates are kept as
    /// given.
    /// </summary>
    [ProtoMember(6, Name=@"JoinRoles", DataFormat = DataFormat.TwosComplement)]
    public List<int> JoinRoles
    {
      get { return _JoinRoles; }
    }

    [ProtoMember(7, IsRequired = false, Name=@"DinnerOpenTime", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int DinnerOpenTime
    {
      get { return _DinnerOpenTime; }
      set { _DinnerOpenTime = value; }
    }

    /// <summary>
    /// An empty string equals the DefaultValue and is omitted. A null assigned here is also not
    /// written, and the reader then keeps the initializer's empty string.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"OpenRoleName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string OpenRoleName
    {
      get { return _OpenRoleName; }
      set { _OpenRoleName = value; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"StructGuildAllDinner")]
  public class StructGuildAllDinner : IExtensible
  {
    /// <summary>
    /// Each element is a length-delimited nested StructGuildDinnerInfo. An empty list encodes to
    /// nothing, so a decoded StructGuildAllDinner with no dinners has an empty list, not a null
    /// one.
    /// </summary>
    private readonly List<StructGuildDinnerInfo> _AllDinner = new List<StructGuildDinnerInfo>();
    private IExtension extensionObject;

    public StructGuildAllDinner() {}
  
    [ProtoMember(1, Name=@"AllDinner", DataFormat = DataFormat.Default)]
    public List<StructGuildDinnerInfo> AllDinner
    {
      get { return _AllDinner; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
