/*
 * Carries CharacterId and ShopId for protobuf-net as optional varint int32 fields 1 and 2. Both
 * start at 0 and are left out of the output while they stay 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgShopRefreshData")]
  [global::System.Serializable]
  public class MsgShopRefreshData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// extensionObject stays null until protobuf-net meets a field this class does not declare;
    /// from then on it holds that field for re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _ShopId = default(int);
    public MsgShopRefreshData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// ShopId keeps field number 2 here, matching MsgShopBuyData, while MsgShopRefreshResult
    /// carries its ShopId in field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShopId
    {
      get { return _ShopId; }
      set { _ShopId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
