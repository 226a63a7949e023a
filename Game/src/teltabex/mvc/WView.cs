namespace teltabex.mvc
{
	/// <summary>
	/// A view the manager builds from the prefab of the same name and keeps as the only one.
	/// </summary>
	public class WView : WComponent, IWSingleton
	{
		/// <summary>
		/// The prefab name the manager knows this view by.
		/// </summary>
		internal string viewName;

		public override void dispose()
		{
			mvcCharge.removeView(this);
			base.dispose();
		}
	}
}
