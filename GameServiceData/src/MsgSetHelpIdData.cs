/*
 * Carries two optional int32 values for protobuf-net, CharacterId as field 1 and HelpId as field
 * 2, both starting at 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSetHelpIdData")]
  [global::System.Serializable]
  public class MsgSetHelpIdData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _HelpId = default(int);
    public MsgSetHelpIdData() {}

    /// <summary>
    /// TwosComplement writes a plain varint. For example, 150 goes out as key byte 0x08 and then
    /// 0x96 0x01, while any negative value costs ten bytes. A value of 0 matches DefaultValue and
    /// is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HelpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HelpId
    {
      get { return _HelpId; }
      set { _HelpId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
