namespace teltabex.mvc
{
	/// <summary>
	/// A command is built for each send. Subclasses do their work in execute and call base.execute
	/// when it is done, which may be frames later.
	/// </summary>
	public class WCommand
	{
		public MVCCharge mvcCharge
		{
			get
			{
				return MVCCharge.Instance;
			}
		}

		public virtual void execute(object param)
		{
			mvcCharge.onCommandExecuted(this);
		}

		public void sendCommand<T>(object param = null) where T : WCommand
		{
			mvcCharge.sendCommand<T>(param);
		}
	}
}
