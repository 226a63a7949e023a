using System.Collections.Generic;
using teltabex.display;
using teltabex.assistants.manager;

namespace teltabex.mvc
{
	/// <summary>
	/// A display object that reaches the manager: commands, models, deferred calls.
	/// </summary>
	public class WComponent : DisplayObject
	{
		// Calls waiting for the next frame, one entry per handler with its latest parameter.
		private List<EnterFrame.CallBackDelegate> m_listLater;
		private List<object> m_listLaterParams;
		private bool m_bCustomSingleton;

		public MVCCharge mvcCharge
		{
			get
			{
				return MVCCharge.Instance;
			}
		}

		public void sendCommand<T>(object param = null) where T : WCommand
		{
			mvcCharge.sendCommand<T>(param);
		}

		/// <summary>
		/// Runs fun on the next frame. Asking again for the same handler before then only replaces
		/// its parameter, so it still runs once.
		/// </summary>
		protected void _callLater(EnterFrame.CallBackDelegate fun, object param = null)
		{
			if (m_listLater == null)
			{
				m_listLater = new List<EnterFrame.CallBackDelegate>();
				m_listLaterParams = new List<object>();
			}
			int i = m_listLater.IndexOf(fun);
			if (i < 0)
			{
				m_listLater.Add(fun);
				m_listLaterParams.Add(param);
			}
			else
			{
				m_listLaterParams[i] = param;
			}
			EnterFrame.Instance.add(_runLater);
		}

		private void _runLater(object objParam)
		{
			EnterFrame.Instance.remove(_runLater);
			EnterFrame.CallBackDelegate[] funs = m_listLater.ToArray();
			object[] paras = m_listLaterParams.ToArray();
			m_listLater.Clear();
			m_listLaterParams.Clear();
			for (int i = 0; i < funs.Length; i++)
			{
				funs[i](paras[i]);
			}
		}

		/// <summary>
		/// Lets others reach this object through mvcCharge.fetchCustomSingleton by its type.
		/// </summary>
		public void regesterAsCustomSingleton()
		{
			m_bCustomSingleton = true;
			mvcCharge.registerCustomSingleton(this);
		}

		public void unregisterAsCustomSingleton()
		{
			m_bCustomSingleton = false;
			mvcCharge.removeCustomSingleton(this);
		}

		/// <summary>
		/// Gives the children their depths, then the standalone objects met on the way after all of
		/// them, lowest standaloneDepth first, so those draw on top.
		/// </summary>
		protected int _setChildrenDepth(int dp)
		{
			Dictionary<int, List<DisplayObject>> standalones = new Dictionary<int, List<DisplayObject>>();
			dp = _setChildrenDepth(dp, standalones);
			List<int> keys = new List<int>(standalones.Keys);
			keys.Sort();
			foreach (int k in keys)
			{
				foreach (DisplayObject o in standalones[k])
				{
					dp = o.adjustDepthWithStandalone(dp);
				}
			}
			return dp;
		}

		public override void dispose()
		{
			EnterFrame.Instance.remove(_runLater);
			m_listLater = null;
			m_listLaterParams = null;
			if (m_bCustomSingleton)
			{
				unregisterAsCustomSingleton();
			}
			base.dispose();
		}
	}
}
