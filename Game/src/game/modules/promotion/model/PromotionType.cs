namespace game.modules.promotion.model
{
	/// <summary>
	/// Promotion mainType values by the window that shows them (PromotionEntryItem): 1-3 the
	/// ranking races, the PromotionMultiTypeWindow kinds, 8 open server, 10 month card, 11 flash
	/// pet, 14 first charge, 1003 CD-key.
	/// </summary>
	public class PromotionType
	{
		public const int LEVEL_UP = 1;
		public const int CHARGE_CONTINUE = 2;
		public const int CHARGER_TODAY = 3;
		public const int ACTIVITI_MULTI = 4;
		public const int REFINING = 5;
		public const int SPEED = 6;
		public const int SHOP_MEN = 7;
		public const int FULU = 8;
		public const int ZHAN_XING = 9;
		public const int MONTH_CARD = 10;
		public const int FLASH_PET = 11;
		public const int FIRST_CHARGE_HOT = 12;
		public const int CHARGE_DAILY_REWARDS = 13;
		public const int FIRST_CHARGE = 14;
		public const int CDKEY = 1003;
	}
}
