namespace teltabex.mvc
{
	/// <summary>
	/// An object kept as the only one of its kind by the manager (views, custom singletons).
	/// </summary>
	public interface IWSingleton
	{
		void dispose();
	}
}
