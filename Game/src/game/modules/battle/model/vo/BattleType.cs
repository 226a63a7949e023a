/*
 * Integer codes for battle kinds, one through ten; StartMapBattleVO aliases most of them, and
 * BattleWindow tests battleType against 3, ARENA's value.
 */
namespace game.modules.battle.model.vo
{
	public class BattleType
	{
		public const int NORMAL = 1;

		public const int NORMAL_BOSS = 2;

		public const int ARENA = 3;

		public const int WORLD_BOSS = 4;

		public const int EVENT_FIGHT = 5;

		public const int HEROTOWER = 6;

		public const int TEAMFIGHT = 7;

		public const int MIJING = 8;

		public const int MOZUN = 9;

		public const int MOZUN_GRAB = 10;
	}
}
