/*
 * Protobuf-net message with a CharacterId on tag 1 followed by five int settings on tags 2 to 6:
 * SellWhiteEquip, SellGreenEquip, SellBluEquip, SellPurpleEquip and SellNotJobEquip. Every member
 * defaults to 0 and is omitted at 0, so a message with only CharacterId set encodes just that one
 * field. The class stores what it is given and checks no ranges, leaving the meaning of the values
 * to the code that reads them.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetAutoFightInfoData")]
  public class MsgSetAutoFightInfoData : global::ProtoBuf.IExtensible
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
    /// Held as an int rather than a bool, so values other than 0 and 1 pass through unchanged. A
    /// value of 1 is written as two bytes, the tag and the varint.
    /// </summary>
    private int _SellWhiteEquip = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SellWhiteEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellWhiteEquip
    {
      get { return _SellWhiteEquip; }
      set { _SellWhiteEquip = value; }
    }
    private int _SellGreenEquip = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SellGreenEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellGreenEquip
    {
      get { return _SellGreenEquip; }
      set { _SellGreenEquip = value; }
    }
    private int _SellBluEquip = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SellBluEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellBluEquip
    {
      get { return _SellBluEquip; }
      set { _SellBluEquip = value; }
    }
    private int _SellPurpleEquip = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SellPurpleEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellPurpleEquip
    {
      get { return _SellPurpleEquip; }
      set { _SellPurpleEquip = value; }
    }
    /// <summary>
    /// Tag 6 is the highest declared number; tags 7 and above sent by another side land in the
    /// extension store instead of being dropped.
    /// </summary>
    private int _SellNotJobEquip = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SellNotJobEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellNotJobEquip
    {
      get { return _SellNotJobEquip; }
      set { _SellNotJobEquip = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
