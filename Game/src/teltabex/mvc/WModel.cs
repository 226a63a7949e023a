using System;
using System.Collections.Generic;
using System.Reflection;

namespace teltabex.mvc
{
	/// <summary>
	/// Base of all models. Views bind handlers to a member name; updateBinding calls them with the
	/// member's current value.
	/// </summary>
	[Serializable]
	public class WModel
	{
		public delegate void BindingDataDelegate(object objData);

		[NonSerialized]
		private Dictionary<string, BindingDataDelegate> m_dicBindings;
		[NonSerialized]
		private bool m_bInited;

		public MVCCharge mvcCharge
		{
			get
			{
				return MVCCharge.Instance;
			}
		}

		internal void init()
		{
			if (m_bInited)
			{
				return;
			}
			m_bInited = true;
			_initModel();
		}

		/// <summary>
		/// Runs once, when the manager first hands out this model.
		/// </summary>
		protected virtual void _initModel()
		{
		}

		/// <summary>
		/// Adding the same handler for the same member again keeps a single entry.
		/// </summary>
		public void addDataBinding(BindingDataDelegate fun, string strName)
		{
			if (m_dicBindings == null)
			{
				m_dicBindings = new Dictionary<string, BindingDataDelegate>();
			}
			BindingDataDelegate cur;
			m_dicBindings.TryGetValue(strName, out cur);
			m_dicBindings[strName] = (BindingDataDelegate)Delegate.Combine(Delegate.Remove(cur, fun), fun);
		}

		public void removeDataBinding(BindingDataDelegate fun, string strName)
		{
			BindingDataDelegate cur;
			if (m_dicBindings == null || !m_dicBindings.TryGetValue(strName, out cur))
			{
				return;
			}
			cur = (BindingDataDelegate)Delegate.Remove(cur, fun);
			if (cur == null)
			{
				m_dicBindings.Remove(strName);
			}
			else
			{
				m_dicBindings[strName] = cur;
			}
		}

		/// <summary>
		/// Calls the handlers bound to strName with the value of the field or property of that name
		/// (null when there is none).
		/// </summary>
		public void updateBinding(string strName)
		{
			BindingDataDelegate cur;
			if (m_dicBindings == null || !m_dicBindings.TryGetValue(strName, out cur))
			{
				return;
			}
			cur(_getMemberValue(strName));
		}

		private object _getMemberValue(string strName)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = GetType(); t != null; t = t.BaseType)
			{
				PropertyInfo p = t.GetProperty(strName, flags);
				if (p != null && p.CanRead && p.GetIndexParameters().Length == 0)
				{
					return p.GetValue(this, null);
				}
				FieldInfo f = t.GetField(strName, flags);
				if (f != null)
				{
					return f.GetValue(this);
				}
			}
			return null;
		}

		public void sendCommand<T>(object param = null) where T : WCommand
		{
			mvcCharge.sendCommand<T>(param);
		}

		/// <summary>
		/// Drops the bindings and takes the model out of the manager, so the next fetch builds a new
		/// one.
		/// </summary>
		public virtual void dispose()
		{
			m_dicBindings = null;
			mvcCharge.removeModel(this);
		}
	}
}
