namespace game.modules.store.model
{
	/// <summary>
	/// Shop ids that StoreWindow pays with a currency of their own (others use yuanbao).
	/// </summary>
	public enum StoreType
	{
		/// <summary>
		/// Arena shop, paid with arena points (PalaistraWindow opens it as 2).
		/// </summary>
		JingJiDian = 2,
		/// <summary>
		/// Guild shop, paid with contribution (SociatyMainFunctions opens it as 5).
		/// </summary>
		SociatyShop = 5,
	}
}
