/*
 * Holds a reply for protobuf-net with a Result string in field 1, three repeated StructSkillInfo
 * lists in fields 2 to 4, and SkillPoints as an int32 in field 5. The lists are created with the
 * object and have no setters, so protobuf-net fills them by adding to the existing instances, and
 * callers populate them the same way.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace game.service.data
{
  [global::ProtoBuf.ProtoContract(Name=@"MsgSkillResult")]
  [global::System.Serializable]
  public class MsgSkillResult : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Each list is readonly and created here, so it is never null. An empty list writes no bytes
    /// and reads back empty, and reading into an object whose lists already hold items appends to
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StructSkillInfo> _CharacterSkills = new global::System.Collections.Generic.List<StructSkillInfo>();
    private readonly global::System.Collections.Generic.List<StructSkillInfo> _UsedSkils = new global::System.Collections.Generic.List<StructSkillInfo>();
    private readonly global::System.Collections.Generic.List<StructSkillInfo> _UsedSkilsPk = new global::System.Collections.Generic.List<StructSkillInfo>();
    private string _Result = "";
    public MsgSkillResult() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    /// <summary>
    /// Each StructSkillInfo is written as its own length-prefixed entry keyed by field 2. A list of
    /// three skills therefore writes three entries in list order and reads back in that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"CharacterSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StructSkillInfo> CharacterSkills
    {
      get { return _CharacterSkills; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"UsedSkils", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StructSkillInfo> UsedSkils
    {
      get { return _UsedSkils; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"UsedSkilsPk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StructSkillInfo> UsedSkilsPk
    {
      get { return _UsedSkilsPk; }
    }

    /// <summary>
    /// SkillPoints is identified on the wire by field number 5, not by where it is declared in the
    /// class.
    /// </summary>
    private int _SkillPoints = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SkillPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillPoints
    {
      get { return _SkillPoints; }
      set { _SkillPoints = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
