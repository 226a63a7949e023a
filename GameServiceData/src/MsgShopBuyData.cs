/*
 * Carries three optional int32 values for protobuf-net: CharacterId, ShopId and ShopItemId as
 * fields 1, 2 and 3. Each starts at 0 and is written only when it is not zero, so the byte size
 * grows with how many ids are set.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgShopBuyData")]
  [global::System.Serializable]
  public class MsgShopBuyData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _ShopId = default(int);
    private int _ShopItemId = default(int);
    public MsgShopBuyData() {}

    /// <summary>
    /// A negative CharacterId still encodes, but as a ten-byte varint, because TwosComplement does
    /// not zigzag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShopId
    {
      get { return _ShopId; }
      set { _ShopId = value; }
    }
    /// <summary>
    /// ShopItemId 5 with the others at 0 encodes as just two bytes, 0x18 0x05, since 0x18 is field
    /// 3 with the varint wire type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ShopItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
