/*
 * Snapshot of one battle round: its index plus units keyed by string.
 */
using System.Collections.Generic;

namespace game.modules.battle.model.vo
{
	public class BattleSnapVO
	{
		public int roundIndex;

		public Dictionary<string, BattleSnapUnitVO> dicUnits;

		public BattleSnapVO()
		{
		}
	}
}
