using System;
using System.Collections.Generic;

namespace teltabex.assistants.manager
{
	/// <summary>
	/// Per-frame callbacks, run by WMain.Update in the order they were added.
	/// </summary>
	public class EnterFrame
	{
		public delegate void CallBackDelegate(object objParam);

		private class Entry
		{
			public CallBackDelegate fun;
			public object param;
			public bool removed;
		}

		private static EnterFrame m_instance;

		private List<Entry> m_listEntries = new List<Entry>();

		public static EnterFrame Instance
		{
			get
			{
				if (m_instance == null)
				{
					m_instance = new EnterFrame();
				}
				return m_instance;
			}
		}

		/// <summary>
		/// A handler already added keeps its place and takes the new parameter.
		/// </summary>
		public void add(CallBackDelegate fun, object objParam = null)
		{
			Entry e = _find(fun);
			if (e == null)
			{
				e = new Entry();
				e.fun = fun;
				m_listEntries.Add(e);
			}
			e.param = objParam;
		}

		public void remove(CallBackDelegate fun)
		{
			Entry e = _find(fun);
			if (e != null)
			{
				e.removed = true;
				m_listEntries.Remove(e);
			}
		}

		public void removeAll()
		{
			foreach (Entry e in m_listEntries)
			{
				e.removed = true;
			}
			m_listEntries.Clear();
		}

		/// <summary>
		/// Runs the handlers present at the start of the frame; one removed during the frame is
		/// skipped, one added during the frame runs from the next frame on.
		/// </summary>
		public void update()
		{
			Entry[] entries = m_listEntries.ToArray();
			foreach (Entry e in entries)
			{
				if (e.removed)
				{
					continue;
				}
				try
				{
					e.fun(e.param);
				}
				catch (Exception ex)
				{
					UnityEngine.Debug.LogError(ex);
				}
			}
		}

		private Entry _find(CallBackDelegate fun)
		{
			foreach (Entry e in m_listEntries)
			{
				if (e.fun == fun)
				{
					return e;
				}
			}
			return null;
		}
	}
}
