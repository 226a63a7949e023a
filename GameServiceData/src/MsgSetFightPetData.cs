/*
 * Protobuf-net message with CharacterId, PetId, FightFlg and FightIndex ints on tags 1 to 4;
 * FightFlg is the only member whose default is 1 rather than 0.
 */
using System;
using ProtoBuf;

namespace game.service.data
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSetFightPetData")]
  public class MsgSetFightPetData : global::ProtoBuf.IExtensible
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
    private int _PetId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PetId
    {
      get { return _PetId; }
      set { _PetId = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue are both 1, and they must stay equal. A FightFlg of 1 is
    /// not written and the reader keeps its initial 1, while 0 is written explicitly as tag 3. If
    /// only one of the two changed, a value equal to the attribute would be dropped and read back
    /// as the initializer.
    /// </summary>
    private int _FightFlg = (int)1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FightFlg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)1)]
    public int FightFlg
    {
      get { return _FightFlg; }
      set { _FightFlg = value; }
    }
    /// <summary>
    /// Defaults to 0 like the other ints, so an index of 0 is left off the wire and still reads
    /// back as 0.
    /// </summary>
    private int _FightIndex = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FightIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FightIndex
    {
      get { return _FightIndex; }
      set { _FightIndex = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
