using System.Collections.Generic;
using teltabex.assistants.manager;

namespace teltabex.assistant.manager
{
	/// <summary>
	/// Keeps every live WTimer and ticks the running ones from EnterFrame.
	/// </summary>
	public class WTimerManager
	{
		private static WTimerManager m_instance;

		private List<WTimer> m_listTimers = new List<WTimer>();

		public static WTimerManager Instance
		{
			get
			{
				if (m_instance == null)
				{
					m_instance = new WTimerManager();
				}
				return m_instance;
			}
		}

		/// <summary>
		/// Real time since start in milliseconds, the clock of all timers and clips.
		/// </summary>
		public static double now
		{
			get
			{
				return UnityEngine.Time.realtimeSinceStartup * 1000.0;
			}
		}

		/// <summary>
		/// Calls fun(objParam) once, delay milliseconds from now.
		/// </summary>
		public WTimer addTimeout(WTimerCallBack.WTimerDelegate fun, uint delay, object objParam = null)
		{
			WTimerCallBack cb = new WTimerCallBack();
			cb.onEnd = fun;
			cb.onEndParam = objParam;
			WTimer t = new WTimer(delay, 1, false, cb);
			t.disposeOnEnd = true;
			t.start();
			return t;
		}

		public WTimer createTimer(uint delay, uint repeatCount, bool autoStart, WTimerCallBack callBack)
		{
			return new WTimer(delay, repeatCount, autoStart, callBack);
		}

		internal void register(WTimer t)
		{
			m_listTimers.Add(t);
		}

		internal void unregister(WTimer t)
		{
			m_listTimers.Remove(t);
		}

		/// <summary>
		/// Called when a timer starts; adding again is harmless, and it comes back after
		/// EnterFrame.removeAll.
		/// </summary>
		internal void startTicking()
		{
			EnterFrame.Instance.add(_onFrame);
		}

		private void _onFrame(object objParam)
		{
			double dNow = now;
			WTimer[] timers = m_listTimers.ToArray();
			foreach (WTimer t in timers)
			{
				t.tick(dNow);
			}
		}

		public void disposeAll()
		{
			WTimer[] timers = m_listTimers.ToArray();
			foreach (WTimer t in timers)
			{
				t.dispose();
			}
			m_listTimers.Clear();
			EnterFrame.Instance.remove(_onFrame);
		}
	}
}
