/*
 * Protobuf-net message with CharacterId on tag 1, TalkType on tag 2 and the TalkMsg text on tag 3,
 * each skipped when it holds its default.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  /// <summary>
  /// Uses short attribute names through the ProtoBuf using directive, which marks the class the
  /// same way as the fully qualified form.
  /// </summary>
  [Serializable]
  [ProtoContract(Name=@"MsgSendTalMsgData")]
  public class MsgSendTalMsgData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _CharacterId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }

    private int _TalkType = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"TalkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TalkType
    {
      get { return _TalkType; }
      set { _TalkType = value; }
    }

    /// <summary>
    /// Strings go out as UTF-8 bytes behind a length prefix, so no fixed size limit is set here.
    /// Because "" is the default, an empty text is not written and reads back as "".
    /// </summary>
    private string _TalkMsg = "";
    [ProtoMember(3, IsRequired = false, Name=@"TalkMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TalkMsg
    {
      get { return _TalkMsg; }
      set { _TalkMsg = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
