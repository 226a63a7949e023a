/*
 * Protobuf-net message with a CharacterId on tag 1 and two text fields, Notice on tag 2 and Intro
 * on tag 3.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetGuildMessageData")]
  public class MsgSetGuildMessageData : global::ProtoBuf.IExtensible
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
    /// Because "" is the default, an empty Notice looks the same on the wire as no Notice, so a
    /// reader cannot tell "clear it" from "leave it". Intro on tag 3 behaves the same way.
    /// </summary>
    private string _Notice = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Notice
    {
      get { return _Notice; }
      set { _Notice = value; }
    }
    private string _Intro = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Intro
    {
      get { return _Intro; }
      set { _Intro = value; }
    }
    /// <summary>
    /// Tags beyond 3 that arrive from a sender are kept here and written back out if this object is
    /// serialized again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
