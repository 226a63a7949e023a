/*
 * Holds a reply for protobuf-net with two optional strings, Result and ResultMsg, plus a nested
 * StructRoleHelpOut in field 3. The strings start empty and the nested object starts null, so only
 * what a sender fills in is written.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSetHelpOutResult")]
  [global::System.Serializable]
  public class MsgSetHelpOutResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    private StructRoleHelpOut _RoleHelpOut = null;
    public MsgSetHelpOutResult() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    /// <summary>
    /// The nested object is written as a length-prefixed submessage only when it is not null. If
    /// the sender leaves it unset, it reads back as null, so check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RoleHelpOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StructRoleHelpOut RoleHelpOut
    {
      get { return _RoleHelpOut; }
      set { _RoleHelpOut = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
