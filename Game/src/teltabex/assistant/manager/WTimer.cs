namespace teltabex.assistant.manager
{
	/// <summary>
	/// Ticks every delay milliseconds of real time, checked once a frame. With a repeatCount above
	/// 0 it stops after that many ticks and calls onEnd; 0 repeats until stopped.
	/// </summary>
	public class WTimer
	{
		/// <summary>
		/// Milliseconds between ticks.
		/// </summary>
		public uint delay;

		public uint repeatCount;

		private uint m_nCurrentCount;
		private bool m_bRunning;
		private bool m_bDisposed;
		private double m_dNextTime;
		private WTimerCallBack m_callBack;

		/// <summary>
		/// Set for one-shot timeouts, which dispose themselves after onEnd.
		/// </summary>
		internal bool disposeOnEnd;

		public WTimer(uint delay, uint repeatCount, bool autoStart, WTimerCallBack callBack)
		{
			this.delay = delay;
			this.repeatCount = repeatCount;
			m_callBack = callBack;
			WTimerManager.Instance.register(this);
			if (autoStart)
			{
				start();
			}
		}

		/// <summary>
		/// Ticks done since the last reset; it is already counted when onRunning runs, so the first
		/// tick sees 1.
		/// </summary>
		public uint currentCount
		{
			get
			{
				return m_nCurrentCount;
			}
		}

		public bool running
		{
			get
			{
				return m_bRunning;
			}
		}

		/// <summary>
		/// Starts or resumes; the next tick comes delay milliseconds from now.
		/// </summary>
		public void start()
		{
			if (m_bDisposed)
			{
				return;
			}
			m_dNextTime = WTimerManager.now + delay;
			m_bRunning = true;
			WTimerManager.Instance.startTicking();
		}

		public void stop()
		{
			m_bRunning = false;
		}

		/// <summary>
		/// Sets the count back to 0 and starts again.
		/// </summary>
		public void reset()
		{
			m_nCurrentCount = 0;
			start();
		}

		internal void tick(double dNow)
		{
			if (!m_bRunning || dNow < m_dNextTime)
			{
				return;
			}
			// At most one tick a frame; a late frame does not shift the later ticks unless it is
			// more than one delay late.
			m_dNextTime += delay;
			if (m_dNextTime < dNow)
			{
				m_dNextTime = dNow;
			}
			m_nCurrentCount++;
			WTimerCallBack cb = m_callBack;
			if (cb != null && cb.onRunning != null)
			{
				cb.onRunning(cb.onRunningParam);
			}
			// The handler may have stopped, reset or disposed the timer.
			if (m_bRunning && repeatCount > 0 && m_nCurrentCount >= repeatCount)
			{
				m_bRunning = false;
				cb = m_callBack;
				if (cb != null && cb.onEnd != null)
				{
					cb.onEnd(cb.onEndParam);
				}
				if (disposeOnEnd && !m_bRunning)
				{
					dispose();
				}
			}
		}

		public void dispose()
		{
			m_bRunning = false;
			m_bDisposed = true;
			m_callBack = null;
			WTimerManager.Instance.unregister(this);
		}
	}
}
