/*
 * Protobuf-net message with Result and ResultMsg strings on tags 1 and 2 and a repeated list of
 * StructMatrix entries on tag 3. The list has the same element type as in MsgSetFightMatrixData
 * but sits under a different tag number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetFightMatrixResult")]
  public class MsgSetFightMatrixResult : global::ProtoBuf.IExtensible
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
    private string _ResultMsg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    /// <summary>
    /// Tag 3 here against tag 2 in MsgSetFightMatrixData means the two messages are not
    /// byte-compatible for this list. Each entry is a separate length-prefixed nested message.
    /// </summary>
    private readonly List<StructMatrix> _MatrixInfo = new List<StructMatrix>();
    [global::ProtoBuf.ProtoMember(3, Name=@"MatrixInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
