using game.service.data;

namespace game.modules.battle.model
{
	/// <summary>
	/// Role kinds of a fight unit, matching StructFightRoleInitInfo.RoleType.
	/// </summary>
	public class StructRoleData
	{
		public enum RoleType
		{
			Player = StructFightRoleInitInfo.RoleType.CHARACTER,
			GodGeneral = StructFightRoleInitInfo.RoleType.GENERALS,
		}
	}
}
