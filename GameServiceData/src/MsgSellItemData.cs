/*
 * Protobuf-net message holding a CharacterId on tag 1 and a repeated list of StructSellItem
 * entries on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSellItemData")]
  public class MsgSellItemData : global::ProtoBuf.IExtensible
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
    /// The list is created once and exposed without a setter, so callers add items rather than
    /// replace it, and reading appends decoded entries to it. An empty list writes nothing, and
    /// each item goes out as its own tag 2 nested message in list order.
    /// </summary>
    private readonly List<StructSellItem> _SellItems = new List<StructSellItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"SellItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StructSellItem> SellItems
    {
      get { return _SellItems; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
