/*
 * Protobuf-net message with a Result string on tag 1 and two ints, Coin on tag 2 and
 * StrengthenReturn on tag 3. Both ints are written as varints and skipped when zero.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSellItemResult")]
  public class MsgSellItemResult : global::ProtoBuf.IExtensible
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
    /// A Coin of 0 and an absent Coin look the same to a reader, both coming back as 0.
    /// </summary>
    private int _Coin = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Coin
    {
      get { return _Coin; }
      set { _Coin = value; }
    }
    /// <summary>
    /// Negative values are accepted as ints here, but under TwosComplement each one, for example
    /// -5, costs ten bytes on the wire.
    /// </summary>
    private int _StrengthenReturn = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StrengthenReturn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StrengthenReturn
    {
      get { return _StrengthenReturn; }
      set { _StrengthenReturn = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
