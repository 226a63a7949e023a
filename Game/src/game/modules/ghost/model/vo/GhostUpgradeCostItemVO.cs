using game.modules.config.models.dbvo;

namespace game.modules.ghost.model.vo
{
	/// <summary>
	/// One cost row of the tier-up window: silver, an item (cdata set) or more of the same spirit.
	/// </summary>
	public class GhostUpgradeCostItemVO
	{
		public string name;
		public string icon;
		public int quality;
		public int countsNeed;
		public int countsOwn;
		/// <summary>
		/// Item row only; the row opens an item tip when it is set.
		/// </summary>
		public CEquipmentVO cdata;

		public GhostUpgradeCostItemVO()
		{
		}
	}
}
