/*
 * Carries CharacterId and SkillId for protobuf-net as optional varint int32 fields 1 and 2. Both
 * start at 0 and are skipped on write while they are 0.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSkillUpLevelData")]
  [global::System.Serializable]
  public class MsgSkillUpLevelData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// extensionObject keeps fields this class does not declare, so they are written back when the
    /// message is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    private int _SkillId = default(int);
    public MsgSkillUpLevelData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// A SkillId of 128 needs two varint bytes, 0x80 0x01, after the key 0x10, while ids up to 127
    /// fit in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillId
    {
      get { return _SkillId; }
      set { _SkillId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
