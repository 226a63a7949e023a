/*
 * Protobuf-net message with a CharacterId on tag 1, a repeated int SkillId list on tag 2 and a
 * SkillType int on tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetEquipSkillData")]
  public class MsgSetEquipSkillData : global::ProtoBuf.IExtensible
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
    /// IsPacked is not set, so each id is written as its own tag 2 varint; the list [3, 7] becomes
    /// two entries of two bytes each. Order and duplicates are kept, reading appends to this same
    /// list, and an empty list writes nothing.
    /// </summary>
    private readonly List<int> _SkillId = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> SkillId
    {
      get { return _SkillId; }
    }
  
    private int _SkillType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SkillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillType
    {
      get { return _SkillType; }
      set { _SkillType = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
