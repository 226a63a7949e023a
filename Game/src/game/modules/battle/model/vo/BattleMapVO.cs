/*
 * Holds one battle map's config record plus its open and boss-sweep flags.
 */
using game.modules.config.models.dbvo;

namespace game.modules.battle.model.vo
{
	public class BattleMapVO
	{
		public CMapVO mapVO;
		public bool isOpen;
		public bool canSweepBoss;

		public BattleMapVO()
		{
		}
	}
}
