using game.service.data;
using System.Collections.Generic;

namespace game.modules.battle.model.vo
{
	/// <summary>
	/// Parameters for starting a battle; only the fields relevant to battleType need to be set.
	/// </summary>
	public class StartMapBattleVO
	{
		public BattleMapVO battleMap;

		public int battleType;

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
