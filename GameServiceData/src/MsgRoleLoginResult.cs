/*
 * Protobuf-net message pairing a Result string on tag 1 with a nested StructCharacterBase on tag
 * 2; unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRoleLoginResult")]
  public class MsgRoleLoginResult : global::ProtoBuf.IExtensible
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
    /// Starts null, and null is the DefaultValue, so a message without character data writes only
    /// the Result. When set, the object goes out as a length-prefixed nested message. A reader that
    /// finds no tag 2 is left with null here, so callers must check before using it.
    /// </summary>
    private StructCharacterBase _CharacterInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CharacterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StructCharacterBase CharacterInfo
    {
      get { return _CharacterInfo; }
      set { _CharacterInfo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
