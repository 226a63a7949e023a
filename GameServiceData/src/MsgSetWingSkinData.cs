/*
 * Carries CharacterId and WingSkinId for protobuf-net as optional varint int32 fields 1 and 2,
 * both starting at 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSetWingSkinData")]
  [global::System.Serializable]
  public class MsgSetWingSkinData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _WingSkinId = default(int);
    public MsgSetWingSkinData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// WingSkinId 0 equals DefaultValue and is omitted, so a receiver sees 0 whether the sender set
    /// 0 or never set it. A value such as 300 takes key 0x10 plus the two bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WingSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingSkinId
    {
      get { return _WingSkinId; }
      set { _WingSkinId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
