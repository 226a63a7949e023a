/*
 * Holds a reply for protobuf-net with Result and ResultMsg strings in fields 1 and 2 and a
 * WingSkinId int32 in field 3. Each field is optional and starts at its declared default.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSetWingSkinResult")]
  [global::System.Serializable]
  public class MsgSetWingSkinResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    private int _WingSkinId = default(int);
    public MsgSetWingSkinResult() {}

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
    /// Unlike the strings, WingSkinId uses varint encoding. A reply carrying 0 here omits the
    /// field, and the reader's 0 comes from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WingSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingSkinId
    {
      get { return _WingSkinId; }
      set { _WingSkinId = value; }
    }
    /// <summary>
    /// Fields this class does not declare are kept in extensionObject and written back out. The
    /// store is created lazily, only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
