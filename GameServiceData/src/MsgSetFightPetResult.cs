/*
 * Protobuf-net message pairing a Result string on tag 1 with a repeated list of StructPetFightFlg
 * entries on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetFightPetResult")]
  public class MsgSetFightPetResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _Result = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    /// <summary>
    /// Fixed list instance with no setter: callers Add to it, the reader appends nested entries in
    /// order, and an empty list sends no tag 2 at all.
    /// </summary>
    private readonly List<StructPetFightFlg> _PetFightFlgs = new List<StructPetFightFlg>();
    [global::ProtoBuf.ProtoMember(2, Name=@"PetFightFlgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StructPetFightFlg> PetFightFlgs
    {
      get { return _PetFightFlgs; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
