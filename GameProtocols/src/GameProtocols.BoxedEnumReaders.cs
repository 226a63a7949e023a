/*
 * Lets callers that hold a value only as object read four nested enum types through the typed Read
 * overloads: a null value is replaced by the enum's default, anything else is unboxed by cast, and
 * the typed result is boxed back to object.
 */
namespace game.service.data
{
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// A null value becomes the enum's zero value. A boxed value of any other type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    internal static object ReadBoxedFightResult(object value, global::ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::game.service.data.MsgFightResult.FightResult), reader) : Read((global::game.service.data.MsgFightResult.FightResult)value, reader); }
    internal static object ReadBoxedBattlefieldUserInfoHordeType(object value, global::ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::game.service.data.StructBattlefieldUserInfo.HordeType), reader) : Read((global::game.service.data.StructBattlefieldUserInfo.HordeType)value, reader); }
    internal static object ReadBoxedFightRoleInitInfoHordeType(object value, global::ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::game.service.data.StructFightRoleInitInfo.HordeType), reader) : Read((global::game.service.data.StructFightRoleInitInfo.HordeType)value, reader); }
    /// <summary>
    /// This overload follows the same pattern as the three above, for the RoleType enum.
    /// </summary>
    internal static object ReadBoxedFightRoleInitInfoRoleType(object value, global::ProtoBuf.ProtoReader reader) { return value == null ? Read(default(global::game.service.data.StructFightRoleInitInfo.RoleType), reader) : Read((global::game.service.data.StructFightRoleInitInfo.RoleType)value, reader); }
  }
}
