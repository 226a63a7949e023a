namespace game.modules.promotion.model
{
	/// <summary>
	/// How a promotion's open time is given (PromotionVO.openType), as PromotionModel.isOpen reads it.
	/// </summary>
	public class PromotionOpenType
	{
		/// <summary>
		/// Between the configured start and end time.
		/// </summary>
		public const int TIME_RANGER = 1;
		/// <summary>
		/// Always open.
		/// </summary>
		public const int ALWAYS = 2;
		/// <summary>
		/// A number of days from the role's creation.
		/// </summary>
		public const int CREATE_ROLE_RANGER = 3;
	}
}
