using game.service.data;

namespace game.modules.promotion.model.vo
{
	/// <summary>
	/// One row of a ranking promotion: the place, its reward tier (subVO, when the window uses
	/// one), the ranked player from the server (data, null for an empty place) and the promotion.
	/// </summary>
	public class LeverRushDataVO
	{
		public int ranking;
		public int mainId;
		public PromotionSubVO subVO;
		public StructRinkingInfo data;

		public LeverRushDataVO()
		{
		}
	}
}
