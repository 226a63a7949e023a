namespace game.modules.promotion.model
{
	/// <summary>
	/// Promotion mainType values drawn by PromotionMultiTypeWindow; PromotionModel checks the same
	/// numbers (6 total recharge, 7 total consumption, 12 item exchange, 13 daily).
	/// </summary>
	public class PromCTypeConst
	{
		public const int VIP_GIFT = 4;
		public const int ONEDAY_TARGET = 5;
		public const int RECHANGE = 6;
		public const int CONSUM = 7;
		public const int PET_UPGRADE = 9;
		public const int ITEM_CHANGE = 12;
		public const int DAILY_RECHAGE = 13;
	}
}
