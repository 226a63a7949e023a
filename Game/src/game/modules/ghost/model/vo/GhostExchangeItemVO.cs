using game.modules.config.models.dbvo;

namespace game.modules.ghost.model.vo
{
	/// <summary>
	/// A spirit that can be made from fragments and how many of its fragments (cpet.compoundNeedItem)
	/// the bag holds.
	/// </summary>
	public class GhostExchangeItemVO
	{
		public CPetTemplateVO cpet;
		public int counts;

		public GhostExchangeItemVO()
		{
		}
	}
}
