/*
 * Protobuf-net message carrying three ints, CharacterId on tag 1, SeceneId on tag 2 and GuanQiaId
 * on tag 3. Each is omitted when 0 and restored as 0 when absent.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetFightSceneData")]
  public class MsgSetFightSceneData : global::ProtoBuf.IExtensible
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
    /// Only tag number 2 reaches the wire, so renaming this property leaves the bytes alone, while
    /// changing the number breaks readers that still expect 2.
    /// </summary>
    private int _SeceneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SeceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SeceneId
    {
      get { return _SeceneId; }
      set { _SeceneId = value; }
    }
    /// <summary>
    /// A GuanQiaId of 0 and a missing one both read back as 0, so 0 cannot carry a meaning distinct
    /// from unset.
    /// </summary>
    private int _GuanQiaId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuanQiaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuanQiaId
    {
      get { return _GuanQiaId; }
      set { _GuanQiaId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
