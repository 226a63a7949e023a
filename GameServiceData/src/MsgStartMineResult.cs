/*
 * Holds a reply for protobuf-net with Result and ResultMsg strings in fields 1 and 2, then MineId
 * and StartTime as int32 fields 3 and 4. Each field is optional and starts empty or at 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgStartMineResult")]
  [global::System.Serializable]
  public class MsgStartMineResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    private int _MineId = default(int);
    /// <summary>
    /// StartTime is a 32-bit signed int, so it holds values from -2147483648 to 2147483647; this
    /// class fixes no unit or epoch for it.
    /// </summary>
    private int _StartTime = default(int);
    public MsgStartMineResult() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MineId
    {
      get { return _MineId; }
      set { _MineId = value; }
    }
    /// <summary>
    /// A StartTime of 0 is not written and reads back as 0, so a receiver cannot tell zero from
    /// absent. Negative values cost ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
