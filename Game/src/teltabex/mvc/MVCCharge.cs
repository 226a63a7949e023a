using System;
using System.Collections.Generic;
using UnityEngine;

namespace teltabex.mvc
{
	/// <summary>
	/// Holds one instance of each model, module and view, builds views from their prefabs by name,
	/// keeps custom singletons by type and runs commands.
	/// </summary>
	public class MVCCharge
	{
		private static MVCCharge m_instance;
		private static readonly object m_lockInstance = new object();

		/// <summary>
		/// Folder under Resources that view prefabs are loaded from.
		/// </summary>
		public string uiDir = "ui/";

		/// <summary>
		/// The component type fetchView takes from a view's prefab.
		/// </summary>
		public Type viewClass = typeof(WView);

		// Models are also fetched from worker threads while the config tables are decoded.
		private Dictionary<Type, WModel> m_dicModels = new Dictionary<Type, WModel>();
		private Dictionary<Type, WModule> m_dicModules = new Dictionary<Type, WModule>();
		private Dictionary<string, WView> m_dicViews = new Dictionary<string, WView>();
		private Dictionary<Type, object> m_dicSingletons = new Dictionary<Type, object>();
		// Commands sent and not yet finished through WCommand.execute.
		private List<WCommand> m_listCommands = new List<WCommand>();

		public static MVCCharge Instance
		{
			get
			{
				lock (m_lockInstance)
				{
					if (m_instance == null)
					{
						m_instance = new MVCCharge();
					}
					return m_instance;
				}
			}
		}

		#region models
		public T fetchModel<T>() where T : WModel
		{
			return (T)fetchModel(typeof(T));
		}

		/// <summary>
		/// The first fetch creates the model and runs its _initModel; later fetches return the same
		/// instance until it is disposed.
		/// </summary>
		public WModel fetchModel(Type t)
		{
			lock (m_dicModels)
			{
				WModel m;
				if (m_dicModels.TryGetValue(t, out m))
				{
					return m;
				}
				m = (WModel)Activator.CreateInstance(t);
				// Registered before init, so models that fetch each other in _initModel get this one.
				m_dicModels[t] = m;
				m.init();
				return m;
			}
		}

		public bool hasModel<T>() where T : WModel
		{
			lock (m_dicModels)
			{
				return m_dicModels.ContainsKey(typeof(T));
			}
		}

		/// <summary>
		/// Puts a model built elsewhere (e.g. deserialized) in place of the one of its type.
		/// </summary>
		public void addModel(WModel m)
		{
			lock (m_dicModels)
			{
				m_dicModels[m.GetType()] = m;
				m.init();
			}
		}

		internal void removeModel(WModel m)
		{
			lock (m_dicModels)
			{
				WModel cur;
				if (m_dicModels.TryGetValue(m.GetType(), out cur) && cur == m)
				{
					m_dicModels.Remove(m.GetType());
				}
			}
		}
		#endregion

		#region modules
		public T fetchModule<T>() where T : WModule
		{
			WModule m;
			if (!m_dicModules.TryGetValue(typeof(T), out m))
			{
				m = (WModule)Activator.CreateInstance(typeof(T));
				m_dicModules[typeof(T)] = m;
			}
			return (T)m;
		}

		internal void removeModule(WModule m)
		{
			WModule cur;
			if (m_dicModules.TryGetValue(m.GetType(), out cur) && cur == m)
			{
				m_dicModules.Remove(m.GetType());
			}
		}
		#endregion

		#region views
		/// <summary>
		/// Returns the live view of that name, or loads uiDir + name from Resources, instantiates it
		/// and takes its viewClass component.
		/// </summary>
		public WView fetchView(string strName)
		{
			if (hasView(strName))
			{
				return m_dicViews[strName];
			}
			string strPath = uiDir + strName;
			GameObject prefab = Resources.Load(strPath) as GameObject;
			if (prefab == null)
			{
				throw new Exception("界面预制体不存在:" + strPath);
			}
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab);
			go.name = strName;
			WView view = go.GetComponent(viewClass) as WView;
			if (view == null)
			{
				throw new Exception("界面预制体上没有" + viewClass + ":" + strPath);
			}
			view.viewName = strName;
			m_dicViews[strName] = view;
			return view;
		}

		public bool hasView(string strName)
		{
			WView view;
			// The Unity null test also drops views whose objects were destroyed.
			return m_dicViews.TryGetValue(strName, out view) && view != null && !view.disposed;
		}

		internal void removeView(WView view)
		{
			WView cur;
			if (view.viewName != null && m_dicViews.TryGetValue(view.viewName, out cur) && cur == view)
			{
				m_dicViews.Remove(view.viewName);
			}
		}
		#endregion

		#region custom singletons
		public T fetchCustomSingleton<T>() where T : class
		{
			object o;
			if (m_dicSingletons.TryGetValue(typeof(T), out o))
			{
				// A destroyed component counts as gone.
				if (o is UnityEngine.Object && (UnityEngine.Object)o == null)
				{
					m_dicSingletons.Remove(typeof(T));
					return null;
				}
				return (T)o;
			}
			return null;
		}

		public void registerCustomSingleton(object o)
		{
			m_dicSingletons[o.GetType()] = o;
		}

		public void removeCustomSingleton(object o)
		{
			object cur;
			if (m_dicSingletons.TryGetValue(o.GetType(), out cur) && cur == o)
			{
				m_dicSingletons.Remove(o.GetType());
			}
		}
		#endregion

		#region commands
		public void sendCommand<T>(object param = null) where T : WCommand
		{
			WCommand cmd = (WCommand)Activator.CreateInstance(typeof(T));
			m_listCommands.Add(cmd);
			cmd.execute(param);
		}

		internal void onCommandExecuted(WCommand cmd)
		{
			m_listCommands.Remove(cmd);
		}
		#endregion

		/// <summary>
		/// Drops every model, module, view, singleton and unfinished command; the next Instance is a
		/// fresh manager.
		/// </summary>
		public void dispose()
		{
			lock (m_dicModels)
			{
				m_dicModels.Clear();
			}
			m_dicModules.Clear();
			m_dicViews.Clear();
			m_dicSingletons.Clear();
			m_listCommands.Clear();
			lock (m_lockInstance)
			{
				if (m_instance == this)
				{
					m_instance = null;
				}
			}
		}
	}
}
