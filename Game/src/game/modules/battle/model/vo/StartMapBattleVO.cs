/*
 * Parameters for starting a battle: the map, a battleType code taken from BattleType, and extra
 * fields for particular kinds such as the arena target, team members, team stage and difficulty,
 * and the mozun fight type and enemy index. The BATTLE constants alias BattleType values, and
 * EVENT_FIGHT has no alias.
 */
using game.service.data;
using System.Collections.Generic;

namespace game.modules.battle.model.vo
{
	public class StartMapBattleVO
	{
		public BattleMapVO battleMap;

		public int battleType;

		public const int BATTLE_TYPE_NORMAL = BattleType.NORMAL, BATTLE_TYPE_BOSS = BattleType.NORMAL_BOSS, BATTLE_TYPE_ARENS = BattleType.ARENA,
			BATTLE_TYPE_WORLDBOSS = BattleType.WORLD_BOSS, BATTLE_TYPE_HERO = BattleType.HEROTOWER, BATTLE_DRAGON = BattleType.TEAMFIGHT,
			BATTLE_TYPE_GODMONSTER = BattleType.MIJING, BATTLE_MOZUN = BattleType.MOZUN, BATTLE_MOZUN_GRAB = BattleType.MOZUN_GRAB;

		public StrucRoleAthleticRankingInfo arenaTarget;

		public List<int> teamMember;

		public int teamGuanKa;

		public int teamDifficulty;

		public int moZunFightType;

		public int moZunRobEnemyIndex;

		public StartMapBattleVO()
		{
		}
	}
}
