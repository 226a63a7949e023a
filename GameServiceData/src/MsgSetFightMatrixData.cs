/*
 * Protobuf-net message sending a CharacterId on tag 1 with a repeated list of StructMatrix entries
 * on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetFightMatrixData")]
  public class MsgSetFightMatrixData : global::ProtoBuf.IExtensible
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
    /// The list is readonly and getter-only, so it is filled with Add. On reading, decoded entries
    /// are appended to it in wire order, and a list with no entries leaves tag 2 out entirely.
    /// </summary>
    private readonly List<StructMatrix> _MatrixInfo = new List<StructMatrix>();
    [global::ProtoBuf.ProtoMember(2, Name=@"MatrixInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StructMatrix> MatrixInfo
    {
      get { return _MatrixInfo; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
