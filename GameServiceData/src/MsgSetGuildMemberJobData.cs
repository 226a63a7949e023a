/*
 * Protobuf-net message with three ints, CharacterId on tag 1, JobOperate on tag 2 and OperateChaId
 * on tag 3, all varint-encoded and left out when 0.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetGuildMemberJobData")]
  public class MsgSetGuildMemberJobData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _CharacterId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// Stored as a raw int with no range check, so any value is carried as given, including
    /// negatives at ten bytes each.
    /// </summary>
    private int _JobOperate = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"JobOperate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int JobOperate
    {
      get { return _JobOperate; }
      set { _JobOperate = value; }
    }
    /// <summary>
    /// A second character id alongside CharacterId; this class treats both alike and does not
    /// compare them.
    /// </summary>
    private int _OperateChaId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OperateChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OperateChaId
    {
      get { return _OperateChaId; }
      set { _OperateChaId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
