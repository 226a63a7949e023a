/*
 * Holds a reply for protobuf-net with Result and ResultMsg strings in fields 1 and 2, two int32
 * point counts in fields 3 and 4, and a nested StructSkillInfo in field 5. The strings start
 * empty, the counts at 0 and the nested object at null. Each is written only when it differs from
 * that starting value.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSkillUpLevelResult")]
  [global::System.Serializable]
  public class MsgSkillUpLevelResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _Result = "";
    private string _ResultMsg = "";
    /// <summary>
    /// SkillUsePoints and SkillPoints are separate fields, and no relation between them is enforced
    /// here; a sender may set either or both.
    /// </summary>
    private int _SkillUsePoints = default(int);
    private int _SkillPoints = default(int);
    private StructSkillInfo _UpSkillInfo = null;
    public MsgSkillUpLevelResult() {}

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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SkillUsePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillUsePoints
    {
      get { return _SkillUsePoints; }
      set { _SkillUsePoints = value; }
    }
    /// <summary>
    /// SkillPoints sits in field 4 here but in field 5 in MsgSkillResult, so match these messages
    /// by class, not by field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SkillPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillPoints
    {
      get { return _SkillPoints; }
      set { _SkillPoints = value; }
    }
    /// <summary>
    /// UpSkillInfo travels as a length-prefixed submessage only when it is not null. A reply
    /// without it leaves the property null after reading, so check it before dereferencing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UpSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StructSkillInfo UpSkillInfo
    {
      get { return _UpSkillInfo; }
      set { _UpSkillInfo = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
