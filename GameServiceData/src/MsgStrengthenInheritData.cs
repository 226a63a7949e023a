/*
 * Carries three optional int32 values for protobuf-net: CharacterId, InheritToId and InheritFromId
 * as fields 1, 2 and 3. In field order, the "to" id comes before the "from" id.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgStrengthenInheritData")]
  [global::System.Serializable]
  public class MsgStrengthenInheritData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _InheritToId = default(int);
    private int _InheritFromId = default(int);
    public MsgStrengthenInheritData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// Swapping the values of InheritToId and InheritFromId still serializes without error, since
    /// nothing here checks them; only the field numbers tell the receiver which is which.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"InheritToId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int InheritToId
    {
      get { return _InheritToId; }
      set { _InheritToId = value; }
    }
    /// <summary>
    /// When both ids are 0, only CharacterId is written, and only if it is not 0. An id of 0 in
    /// either slot reads back as 0, exactly as an absent field would.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"InheritFromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int InheritFromId
    {
      get { return _InheritFromId; }
      set { _InheritFromId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
