/*
 * Defines the StructGetMine protobuf-net contract, a pair of integers carried under tags 3 and 4,
 * with IExtensible support so unknown tags are kept across a round trip.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [Serializable, ProtoContract(Name = @"StructGetMine")]
  public class StructGetMine : IExtensible
  {
    private int _MineItemTempleteId = (int)0;
    private int _MineItemNums = (int)0;
    private IExtension extensionObject;

    public StructGetMine() { }

    /// <summary>
    /// A value of 0 is not emitted because it equals the DefaultValue, so on the reading side a 0
    /// and an absent field look the same.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"MineItemTempleteId",
        DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int MineItemTempleteId
    {
      get { return _MineItemTempleteId; }
      set { _MineItemTempleteId = value; }
    }

    [ProtoMember(4, IsRequired = false, Name = @"MineItemNums",
        DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int MineItemNums
    {
      get { return _MineItemNums; }
      set { _MineItemNums = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
