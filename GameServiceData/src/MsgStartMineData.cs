/*
 * Carries CharacterId, MineId and MineTimeType for protobuf-net as optional varint int32 fields 1
 * to 3. Unlike the other two, MineTimeType starts at 1 rather than 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgStartMineData")]
  [global::System.Serializable]
  public class MsgStartMineData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _MineId = default(int);
    /// <summary>
    /// This initializer of 1 must match DefaultValue((int)1) on the property. A value of 1 is then
    /// left off the wire and restored from the initializer on read, while a 0 is written
    /// explicitly. If the two drifted apart, a 1 would be dropped on write yet read back as the
    /// initializer's value.
    /// </summary>
    private int _MineTimeType = (int)1;
    public MsgStartMineData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MineId
    {
      get { return _MineId; }
      set { _MineId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MineTimeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)1)]
    public int MineTimeType
    {
      get { return _MineTimeType; }
      set { _MineTimeType = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
