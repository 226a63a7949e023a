using System;
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.manager;
using teltabex.assistant.manager;

namespace teltabex.display
{
	/// <summary>
	/// Frame animation on a UISprite: each WClip names its frames in the atlas. A clip is created
	/// (atlas loaded, sprite found) by its factory or on Start, then plays its first clip; code that
	/// needs it created checks created or waits through addCreatedListener.
	/// </summary>
	public class WMovieClip : DisplayObject
	{
		public delegate void CreatedDelegate(WMovieClip mc, object objParams = null);

		public UIAtlas atlas;
		/// <summary>
		/// Resources path of the atlas, used when atlas is not set.
		/// </summary>
		public string atlasUrl;
		public WClip[] clips;

		private bool m_bCreated;
		private UISprite m_sprite;
		private WClip m_current;
		private int m_nFrame;
		private bool m_bPlaying;
		private double m_dFrameTime;
		private List<CreatedDelegate> m_listCreated;
		private List<object> m_listCreatedParams;

		public static WClip CreateWClip(string startFrame, string endFrame, string name, WClip.PlayType playType, int fps, int width, int height, int offsetX = 0, int offsetY = 0)
		{
			WClip c = new WClip();
			c.startFrame = startFrame;
			c.endFrame = endFrame;
			c.name = name;
			c.playType = playType;
			c.fps = fps;
			c.width = width;
			c.height = height;
			c.offsetX = offsetX;
			c.offsetY = offsetY;
			return c;
		}

		public static WMovieClip CreateWMovieClip(string atlasUrl, WClip[] clips, string name = null)
		{
			WMovieClip mc = _newClip(clips, name);
			mc.atlasUrl = atlasUrl;
			mc._create();
			return mc;
		}

		public static WMovieClip CreateWMovieClip(UIAtlas atlas, WClip[] clips, string name = null)
		{
			WMovieClip mc = _newClip(clips, name);
			mc.atlas = atlas;
			mc._create();
			return mc;
		}

		private static WMovieClip _newClip(WClip[] clips, string name)
		{
			GameObject go = new GameObject(string.IsNullOrEmpty(name) ? "WMovieClip" : name);
			go.AddComponent<UISprite>();
			WMovieClip mc = go.AddComponent<WMovieClip>();
			mc.clips = clips;
			return mc;
		}

		public bool created
		{
			get
			{
				return m_bCreated;
			}
		}

		public WClip currentClip
		{
			get
			{
				return m_current;
			}
		}

		/// <summary>
		/// Frames of the current clip.
		/// </summary>
		public int totalFrames
		{
			get
			{
				return m_current == null ? 0 : m_current.totalFrames;
			}
		}

		protected override void Start()
		{
			base.Start();
			if (!m_bCreated)
			{
				_create();
			}
		}

		private void _create()
		{
			if (atlas == null && !string.IsNullOrEmpty(atlasUrl))
			{
				atlas = Resources.Load<UIAtlas>(atlasUrl);
			}
			m_sprite = GetComponent<UISprite>();
			if (m_sprite == null)
			{
				m_sprite = gameObject.AddComponent<UISprite>();
			}
			if (atlas != null)
			{
				m_sprite.atlas = atlas;
			}
			m_bCreated = true;
			if (clips != null && clips.Length > 0)
			{
				playClip(0);
			}
			if (m_listCreated != null)
			{
				CreatedDelegate[] funs = m_listCreated.ToArray();
				object[] paras = m_listCreatedParams.ToArray();
				m_listCreated = null;
				m_listCreatedParams = null;
				for (int i = 0; i < funs.Length; i++)
				{
					funs[i](this, paras[i]);
				}
			}
		}

		/// <summary>
		/// Called once the clip is created; at once when it already is.
		/// </summary>
		public void addCreatedListener(CreatedDelegate fun, object objParam = null)
		{
			if (m_bCreated)
			{
				fun(this, objParam);
				return;
			}
			if (m_listCreated == null)
			{
				m_listCreated = new List<CreatedDelegate>();
				m_listCreatedParams = new List<object>();
			}
			m_listCreated.Add(fun);
			m_listCreatedParams.Add(objParam);
		}

		public WClip getClip(string strName)
		{
			if (clips != null)
			{
				foreach (WClip c in clips)
				{
					if (c.name == strName)
					{
						return c;
					}
				}
			}
			return null;
		}

		public void playClip(string strName)
		{
			WClip c = getClip(strName);
			if (c == null)
			{
				NGUIDebug.Log("WMovieClip " + name + " 没有片段:" + strName);
				return;
			}
			m_current = c;
			gotoAndPlay(1);
		}

		public void playClip(int idx)
		{
			if (clips == null || idx < 0 || idx >= clips.Length)
			{
				NGUIDebug.Log("WMovieClip " + name + " 没有片段:" + idx);
				return;
			}
			m_current = clips[idx];
			gotoAndPlay(1);
		}

		/// <summary>
		/// Frames count from 1; 0 is taken as 1.
		/// </summary>
		public void gotoAndPlay(int frame)
		{
			_showFrame(frame);
			m_bPlaying = true;
			m_dFrameTime = WTimerManager.now;
			EnterFrame.Instance.add(_onFrame);
		}

		public void gotoAndStop(int frame)
		{
			stop();
			_showFrame(frame);
		}

		public void stop()
		{
			m_bPlaying = false;
			EnterFrame.Instance.remove(_onFrame);
		}

		private void _onFrame(object objParam)
		{
			if (!m_bPlaying || m_current == null || m_current.totalFrames == 0)
			{
				return;
			}
			double now = WTimerManager.now;
			double frameMs = 1000.0 / Math.Max(1, m_current.fps);
			if (now - m_dFrameTime < frameMs)
			{
				return;
			}
			// One frame per step; a long stall does not make the clip race to catch up.
			m_dFrameTime = now - m_dFrameTime < frameMs * 2 ? m_dFrameTime + frameMs : now;
			int next = m_nFrame + 1;
			if (next > m_current.totalFrames)
			{
				if (m_current.playType == WClip.PlayType.ONCE)
				{
					stop();
					return;
				}
				next = 1;
			}
			_showFrame(next);
		}

		private void _showFrame(int frame)
		{
			if (m_current == null && clips != null && clips.Length > 0)
			{
				m_current = clips[0];
			}
			if (m_current == null || m_current.totalFrames == 0)
			{
				return;
			}
			m_nFrame = Mathf.Clamp(frame, 1, m_current.totalFrames);
			if (m_sprite != null)
			{
				m_sprite.spriteName = m_current.frames[m_nFrame - 1];
			}
			m_current.runFrameActions(m_nFrame);
		}

		/// <summary>
		/// A copy of the whole object with its own clips (no frame actions), created at once when
		/// this one is.
		/// </summary>
		public WMovieClip clone()
		{
			WMovieClip c = (WMovieClip)UnityEngine.Object.Instantiate(this);
			c.m_bCreated = false;
			c.m_sprite = null;
			c.m_bPlaying = false;
			c.m_current = null;
			c.m_listCreated = null;
			c.m_listCreatedParams = null;
			if (clips != null)
			{
				c.clips = new WClip[clips.Length];
				for (int i = 0; i < clips.Length; i++)
				{
					c.clips[i] = clips[i].copy();
				}
			}
			if (m_bCreated)
			{
				c._create();
			}
			return c;
		}

		public override void dispose()
		{
			stop();
			m_listCreated = null;
			m_listCreatedParams = null;
			base.dispose();
		}
	}
}
