/*
 * Data contracts for the messages encoded by the GameProtocols readers and writers. Each class
 * pairs private backing fields with ProtoMember-tagged properties, whose numbers match the field
 * numbers used by those routines. Scalar properties start at the values named by their
 * DefaultValue attributes, which are also the values the writers skip, so an omitted field reads
 * back as its initial value. Repeated members are read-only lists created with the object, and the
 * readers append to them. Every class implements IExtensible through one extensionObject field,
 * which holds unknown fields on read and supplies them on write.
 */
namespace game.service.data
{
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSendTalMsgResult")]
  public partial class MsgSendTalMsgResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as "" so a new instance matches both DefaultValue("") and the writer's empty-string
    /// skip.
    /// </summary>
    private string _Result = "";
    /// <summary>
    /// Field number 1 must match case 1 in the reader and the WriteStringField call in the writer.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    /// <summary>
    /// Field 2 follows the same default and skip rule as Result.
    /// </summary>
    private string _ResultMsg = "";
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    /// <summary>
    /// Holds fields the reader did not recognise. It stays null until it is requested with
    /// createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation means the store is reached only through IExtensible.
    /// Extensible.GetExtensionObject creates it on demand through the ref argument.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置自动战斗信息
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetAutoFightInfoData")]
  public partial class MsgSetAutoFightInfoData : ProtoBuf.IExtensible
  {
    private int _CharacterId = default(int);
    /// <summary>
    /// TwosComplement is the plain int32 varint, not zigzag, so a negative value takes ten bytes on
    /// the wire.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// Fields 2 to 5 follow the same int pattern with default 0 and are written only when non-zero.
    /// </summary>
    private int _SellWhiteEquip = default(int);
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SellWhiteEquip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellWhiteEquip
    {
      get { return _SellWhiteEquip; }
      set { _SellWhiteEquip = value; }
    }
    private int _SellGreenEquip = default(int);
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SellGreenEquip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellGreenEquip
    {
      get { return _SellGreenEquip; }
      set { _SellGreenEquip = value; }
    }
    private int _SellBluEquip = default(int);
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SellBluEquip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellBluEquip
    {
      get { return _SellBluEquip; }
      set { _SellBluEquip = value; }
    }
    private int _SellPurpleEquip = default(int);
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SellPurpleEquip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellPurpleEquip
    {
      get { return _SellPurpleEquip; }
      set { _SellPurpleEquip = value; }
    }
    /// <summary>
    /// Field 6 is the highest known number for this message; higher numbers go to the extension
    /// store on read.
    /// </summary>
    private int _SellNotJobEquip = default(int);
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SellNotJobEquip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SellNotJobEquip
    {
      get { return _SellNotJobEquip; }
      set { _SellNotJobEquip = value; }
    }
    /// <summary>
    /// The same on-demand extension store as in the other messages.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置自动战斗信息返回
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetAutoFightInfoResult")]
  public partial class MsgSetAutoFightInfoResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Result is the only known field, so any other field number read is kept in extensionObject.
    /// </summary>
    private string _Result = "";
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置装备技能
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetEquipSkillData")]
  public partial class MsgSetEquipSkillData : ProtoBuf.IExtensible
  {
    private int _CharacterId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so deserialization adds to it in place. It is never
    /// null on an instance built by the constructor.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _SkillId = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Carries no IsRequired or DefaultValue. An empty list writes nothing, and the reader accepts
    /// both packed and unpacked encodings.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"SkillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> SkillId
    {
      get { return _SkillId; }
    }
  
    /// <summary>
    /// Field 3 follows the list on the wire because the writer emits fields in ascending number
    /// order.
    /// </summary>
    private int _SkillType = default(int);
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SkillType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SkillType
    {
      get { return _SkillType; }
      set { _SkillType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置装备技能返回
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetEquipSkillResult")]
  public partial class MsgSetEquipSkillResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The "" default makes a fresh result equal to one decoded from a message without field 1.
    /// </summary>
    private string _Result = "";
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置阵型
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightMatrixData")]
  public partial class MsgSetFightMatrixData : ProtoBuf.IExtensible
  {
    private int _CharacterId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// A readonly list of StructMatrix entries filled in place by the reader. Each entry is its own
    /// length-delimited field-2 item.
    /// </summary>
    private readonly System.Collections.Generic.List<game.service.data.StructMatrix> _MatrixInfo = new System.Collections.Generic.List<game.service.data.StructMatrix>();
    [ProtoBuf.ProtoMember(2, Name=@"MatrixInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<game.service.data.StructMatrix> MatrixInfo
    {
      get { return _MatrixInfo; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置阵型 返回
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightMatrixResult")]
  public partial class MsgSetFightMatrixResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Result and ResultMsg both start as "" and are written only when non-empty.
    /// </summary>
    private string _Result = "";
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private string _ResultMsg = "";
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ResultMsg
    {
      get { return _ResultMsg; }
      set { _ResultMsg = value; }
    }
    /// <summary>
    /// The same list type as in MsgSetFightMatrixData, but carried under field 3 here.
    /// </summary>
    private readonly System.Collections.Generic.List<game.service.data.StructMatrix> _MatrixInfo = new System.Collections.Generic.List<game.service.data.StructMatrix>();
    [ProtoBuf.ProtoMember(3, Name=@"MatrixInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<game.service.data.StructMatrix> MatrixInfo
    {
      get { return _MatrixInfo; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置出战宠物
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightPetData")]
  public partial class MsgSetFightPetData : ProtoBuf.IExtensible
  {
    /// <summary>
    /// With a default of 0, a CharacterId of 0 is never put on the wire.
    /// </summary>
    private int _CharacterId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// A PetId of 0 is omitted in the same way.
    /// </summary>
    private int _PetId = default(int);
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PetId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int PetId
    {
      get { return _PetId; }
      set { _PetId = value; }
    }
    /// <summary>
    /// Starts at 1, not 0, and DefaultValue names 1 too; the writer also passes 1 as its skip
    /// value, so all three must change together. For example, a FightFlg of 1 is left out and reads
    /// back as 1 from this initializer.
    /// </summary>
    private int _FightFlg = (int)1;
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FightFlg", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue((int)1)]
    public int FightFlg
    {
      get { return _FightFlg; }
      set { _FightFlg = value; }
    }
    /// <summary>
    /// FightIndex defaults to 0 and is omitted when 0.
    /// </summary>
    private int _FightIndex = default(int);
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FightIndex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int FightIndex
    {
      get { return _FightIndex; }
      set { _FightIndex = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置出战宠物 返回
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightPetResult")]
  public partial class MsgSetFightPetResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty Result means field 1 is absent from the encoded response.
    /// </summary>
    private string _Result = "";
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    /// <summary>
    /// Each pet flag entry is written as a nested StructPetFightFlg message under field 2 and
    /// appended in wire order on read.
    /// </summary>
    private readonly System.Collections.Generic.List<game.service.data.StructPetFightFlg> _PetFightFlgs = new System.Collections.Generic.List<game.service.data.StructPetFightFlg>();
    [ProtoBuf.ProtoMember(2, Name=@"PetFightFlgs", DataFormat = ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<game.service.data.StructPetFightFlg> PetFightFlgs
    {
      get { return _PetFightFlgs; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置战斗场景
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightSceneData")]
  public partial class MsgSetFightSceneData : ProtoBuf.IExtensible
  {
    /// <summary>
    /// CharacterId is field 1 here, as in the other Data messages.
    /// </summary>
    private int _CharacterId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int CharacterId
    {
      get { return _CharacterId; }
      set { _CharacterId = value; }
    }
    /// <summary>
    /// Only field number 2 reaches the wire; the Name string plays no part in the binary encoding.
    /// </summary>
    private int _SeceneId = default(int);
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SeceneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int SeceneId
    {
      get { return _SeceneId; }
      set { _SeceneId = value; }
    }
    /// <summary>
    /// Field 3 defaults to 0 and is omitted when 0.
    /// </summary>
    private int _GuanQiaId = default(int);
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuanQiaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int GuanQiaId
    {
      get { return _GuanQiaId; }
      set { _GuanQiaId = value; }
    }
    /// <summary>
    /// The extension store for unknown fields of this request.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 设置战斗场景 返回
  /// </summary>
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"MsgSetFightSceneResult")]
  public partial class MsgSetFightSceneResult : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is the only known member, and its "" default matches the writer's skip rule.
    /// </summary>
    private string _Result = "";
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    /// <summary>
    /// The on-demand extension store, as in every class here.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
