/*
 * Packs three optional int32 values for protobuf-net, CharacterId, HelpOutPetId and ReplacePetId,
 * as fields 1 to 3, each starting at 0. Only fields that differ from 0 reach the wire, so a
 * message with all three at 0 serializes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSetHelpOutData")]
  [global::System.Serializable]
  public class MsgSetHelpOutData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _HelpOutPetId = default(int);
    private int _ReplacePetId = default(int);
    public MsgSetHelpOutData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// A pet id of 0 cannot be told apart from an absent field on read, since both leave the
    /// property at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HelpOutPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HelpOutPetId
    {
      get { return _HelpOutPetId; }
      set { _HelpOutPetId = value; }
    }
    /// <summary>
    /// Field number 3 is part of the wire contract; renumbering it breaks any reader that expects
    /// ReplacePetId there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReplacePetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ReplacePetId
    {
      get { return _ReplacePetId; }
      set { _ReplacePetId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
