namespace game.modules.promotion.model
{
	/// <summary>
	/// Ids of the built-in activity entries (1000..2000) that have no promotion config row.
	/// </summary>
	public class PromotionCfgType
	{
		/// <summary>
		/// Sign-in (SignInWindow).
		/// </summary>
		public const int SEVEN_DAY_SIGN_IN = 1001;
		/// <summary>
		/// Seven-day rewards (Day7RewardWindow).
		/// </summary>
		public const int DAY_7 = 1002;
	}
}
