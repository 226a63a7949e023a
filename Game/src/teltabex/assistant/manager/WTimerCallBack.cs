namespace teltabex.assistant.manager
{
	/// <summary>
	/// What a WTimer calls: onRunning on every tick, onEnd after the last one.
	/// </summary>
	public class WTimerCallBack
	{
		public delegate void WTimerDelegate(object objParam);

		public WTimerDelegate onRunning;
		public object onRunningParam;

		public WTimerDelegate onEnd;
		public object onEndParam;
	}
}
