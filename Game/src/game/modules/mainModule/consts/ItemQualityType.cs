namespace game.modules.mainModule.consts
{
	/// <summary>
	/// Quality numbers as Utils.getRichColorTextByQuality colours them.
	/// </summary>
	public class ItemQualityType
	{
		/// <summary>
		/// White text.
		/// </summary>
		public const int COMMON = 1;
		/// <summary>
		/// Orange text.
		/// </summary>
		public const int EQUIPMENT_ORANGE_TEXT = 5;
	}
}
