/*
 * Holds a reply for protobuf-net with Result and ResultMsg strings in fields 1 and 2 and four
 * int32 values in fields 3 to 6: ShopId, FreeRefreshTimes, RefreshCounts and CanUseRefesh. Every
 * field is optional and starts at its declared default, an empty string or 0. A reply that sets
 * only Result therefore writes just that one field.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgShopRefreshResult")]
  [global::System.Serializable]
  public class MsgShopRefreshResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    private int _ShopId = default(int);
    /// <summary>
    /// The three counters are independent fields, and nothing in this class keeps them consistent
    /// with one another; any relation between them is up to the sender.
    /// </summary>
    private int _FreeRefreshTimes = default(int);
    private int _RefreshCounts = default(int);
    private int _CanUseRefesh = default(int);
    public MsgShopRefreshResult() {}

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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShopId
    {
      get { return _ShopId; }
      set { _ShopId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FreeRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FreeRefreshTimes
    {
      get { return _FreeRefreshTimes; }
      set { _FreeRefreshTimes = value; }
    }
    /// <summary>
    /// Because 0 is omitted, a receiver cannot tell a RefreshCounts of 0 from one the sender never
    /// filled in.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RefreshCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RefreshCounts
    {
      get { return _RefreshCounts; }
      set { _RefreshCounts = value; }
    }
    /// <summary>
    /// CanUseRefesh is an int, not a bool, so any int32 value round-trips. A value of 1 writes as
    /// 0x30 0x01, and a 0 is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CanUseRefesh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CanUseRefesh
    {
      get { return _CanUseRefesh; }
      set { _CanUseRefesh = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
