namespace teltabex.mvc
{
	/// <summary>
	/// A stage of the game (config, login, main...), fetched once through the manager.
	/// </summary>
	public class WModule
	{
		public MVCCharge mvcCharge
		{
			get
			{
				return MVCCharge.Instance;
			}
		}

		public virtual void startUp()
		{
		}

		public void sendCommand<T>(object param = null) where T : WCommand
		{
			mvcCharge.sendCommand<T>(param);
		}

		/// <summary>
		/// Takes the module out of the manager, so the next fetch builds a new one.
		/// </summary>
		public virtual void dispose()
		{
			mvcCharge.removeModule(this);
		}
	}
}
