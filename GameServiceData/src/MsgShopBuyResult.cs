/*
 * Holds a reply for protobuf-net with Result and ResultMsg strings in fields 1 and 2, then ShopId
 * and ShopItemId as int32 fields 3 and 4. The ids sit one field number higher than in
 * MsgShopBuyData, where field 2 is ShopId, so one class's bytes cannot be read as the other.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgShopBuyResult")]
  [global::System.Serializable]
  public class MsgShopBuyResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    private int _ShopId = default(int);
    private int _ShopItemId = default(int);
    public MsgShopBuyResult() {}

    /// <summary>
    /// Result and ResultMsg start as empty strings and match their DefaultValue. Empty text is
    /// therefore skipped on write, and an absent field reads as empty rather than null.
    /// </summary>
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
    /// <summary>
    /// Field 4 with the value 7 writes as 0x20 0x07, while a 0 writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ShopItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShopItemId
    {
      get { return _ShopItemId; }
      set { _ShopItemId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
