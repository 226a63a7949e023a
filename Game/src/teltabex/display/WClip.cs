using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace teltabex.display
{
	/// <summary>
	/// One named animation of a WMovieClip: the atlas sprites from startFrame to endFrame, numbered
	/// by their trailing digits ("eff_001" to "eff_010" is ten frames).
	/// </summary>
	[Serializable]
	public class WClip
	{
		public enum PlayType
		{
			LOOP,
			ONCE
		}

		public delegate void FrameActionDelegate(object objParam);

		private class FrameAction
		{
			public int frame;
			public FrameActionDelegate fun;
			public object param;
			public bool once;
		}

		public string name;
		public string startFrame;
		public string endFrame;
		public PlayType playType;
		public int fps = 12;
		public int width;
		public int height;
		public int offsetX;
		public int offsetY;

		[NonSerialized]
		private string[] m_arFrames;
		[NonSerialized]
		private List<FrameAction> m_listActions;

		/// <summary>
		/// Width the clip's widget takes while it plays.
		/// </summary>
		public int adjustWidth
		{
			get
			{
				return width;
			}
		}

		public int adjustHeight
		{
			get
			{
				return height;
			}
		}

		public int totalFrames
		{
			get
			{
				return frames.Length;
			}
		}

		internal string[] frames
		{
			get
			{
				if (m_arFrames == null)
				{
					m_arFrames = _buildFrames();
				}
				return m_arFrames;
			}
		}

		private string[] _buildFrames()
		{
			if (string.IsNullOrEmpty(startFrame))
			{
				return new string[0];
			}
			Match ms = Regex.Match(startFrame, @"^(.*?)(\d+)$");
			Match me = Regex.Match(endFrame ?? string.Empty, @"^(.*?)(\d+)$");
			if (!ms.Success || !me.Success || ms.Groups[1].Value != me.Groups[1].Value)
			{
				return string.IsNullOrEmpty(endFrame) || endFrame == startFrame ? new string[] { startFrame } : new string[] { startFrame, endFrame };
			}
			string prefix = ms.Groups[1].Value;
			int digits = ms.Groups[2].Value.Length;
			int from = int.Parse(ms.Groups[2].Value);
			int to = int.Parse(me.Groups[2].Value);
			int step = to >= from ? 1 : -1;
			string[] ar = new string[Math.Abs(to - from) + 1];
			for (int i = 0; i < ar.Length; i++)
			{
				ar[i] = prefix + (from + i * step).ToString().PadLeft(digits, '0');
			}
			return ar;
		}

		/// <summary>
		/// Calls fun(objParam) when the clip shows that frame (1 = first); a once action is dropped
		/// after its call.
		/// </summary>
		public void addFrameAction(int frame, FrameActionDelegate fun, object objParam = null, bool once = true)
		{
			if (m_listActions == null)
			{
				m_listActions = new List<FrameAction>();
			}
			FrameAction a = new FrameAction();
			a.frame = frame;
			a.fun = fun;
			a.param = objParam;
			a.once = once;
			m_listActions.Add(a);
		}

		internal void runFrameActions(int frame)
		{
			if (m_listActions == null)
			{
				return;
			}
			foreach (FrameAction a in m_listActions.ToArray())
			{
				if (a.frame != frame)
				{
					continue;
				}
				if (a.once)
				{
					m_listActions.Remove(a);
				}
				a.fun(a.param);
			}
		}

		/// <summary>
		/// Same settings, no frame actions.
		/// </summary>
		internal WClip copy()
		{
			WClip c = (WClip)MemberwiseClone();
			c.m_listActions = null;
			return c;
		}
	}
}
