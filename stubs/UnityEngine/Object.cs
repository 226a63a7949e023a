// Stand-in for Unity's engine (UnityEngine): Object, Component, Behaviour, MonoBehaviour, GameObject.
// Lifecycle calls (Awake, OnEnable, Start, Update, OnDisable, OnDestroy) are run by FrameLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string m_name = "";
		internal bool m_destroyed;

		public virtual string name { get { return m_name; } set { m_name = value; } }

		// A destroyed object compares equal to null, as in Unity.
		static bool isNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
		public static implicit operator bool(Object o) { return !isNull(o); }
		public static bool operator ==(Object a, Object b)
		{
			bool an = isNull(a), bn = isNull(b);
			return an || bn ? an == bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : (o == null && isNull(this)); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static Object Instantiate(Object original) { return Placeholders.instantiate(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object o = Instantiate(original);
			Transform t = o is GameObject g ? g.transform : o is Component c ? c.transform : null;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return o;
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		public static void Destroy(Object obj) { FrameLoop.destroyLater(obj); }
		public static void Destroy(Object obj, float t) { FrameLoop.destroyLater(obj, t); }
		public static void DestroyObject(Object obj) { Destroy(obj); }
		public static void DestroyImmediate(Object obj) { FrameLoop.destroyNow(obj); }
		public static void DontDestroyOnLoad(Object target) { FrameLoop.keepOnLoad(target); }
	}

	public abstract class Component : Object
	{
		internal GameObject m_go;

		public GameObject gameObject { get { return m_go; } }
		public Transform transform { get { return m_go == null ? null : m_go.transform; } }
		public override string name { get { return m_go.name; } set { m_go.name = value; } }

		public T GetComponent<T>() { return m_go.GetComponent<T>(); }
		public Component GetComponent(Type type) { return m_go.GetComponent(type); }
		public T[] GetComponents<T>() { return m_go.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return m_go.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return m_go.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return m_go.GetComponentsInChildren<T>(includeInactive); }
		public void SendMessage(string methodName, object value = null) { m_go.SendMessage(methodName, value); }
	}

	public abstract class Behaviour : Component
	{
		private bool m_enabled = true;
		public bool enabled
		{
			get { return m_enabled; }
			set { if (m_enabled != value) { m_enabled = value; FrameLoop.refresh(this); } }
		}
		public bool isActiveAndEnabled { get { return m_enabled && m_go != null && m_go.activeInHierarchy; } }
	}

	public abstract class MonoBehaviour : Behaviour
	{
		internal bool m_awoken, m_on, m_started;
		internal List<Coroutine> m_routines;

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(IEnumerator routine) { return FrameLoop.startCoroutine(this, routine); }
		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.m_done = true; }
		public void StopCoroutine(IEnumerator routine)
		{
			if (m_routines != null) foreach (Coroutine c in m_routines) if (c.m_routine == routine) c.m_done = true;
		}
		public void StopAllCoroutines() { if (m_routines != null) foreach (Coroutine c in m_routines) c.m_done = true; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		private bool m_activeSelf = true;
		// Path of the prefab placeholder this object belongs to ("Prefab/child"); null for ordinary objects.
		internal string m_prefabPath;
		// Prefab assets from Resources.Load are not in the scene: no lifecycle calls.
		internal bool m_asset;
		/// <summary>
		/// Any value is accepted as a layer here, unlike Unity, which logs an error for a layer
		/// outside 0 to 31.
		/// </summary>
		public int layer;
		/// <summary>
		/// Any string is accepted as a tag here, unlike Unity, which throws when the tag is not
		/// defined in the project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			Transform t = new Transform();
			t.m_go = this;
			m_components.Add(t);
			FrameLoop.register(this);
		}

		public Transform transform { get { return (Transform)m_components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_activeSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent) if (!t.m_go.m_activeSelf) return false;
				return true;
			}
		}

		public void SetActive(bool value)
		{
			if (m_activeSelf == value) return;
			m_activeSelf = value;
			FrameLoop.refreshTree(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_go = this;
			m_components.Add(c);
			if (m_prefabPath != null) Placeholders.fillFields(c);
			FrameLoop.refresh(c);
			return c;
		}

		// On a prefab placeholder a missing component is added on first request.
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
			return m_prefabPath != null && Placeholders.canAdd(type) ? AddComponent(type) : null;
		}
		public T[] GetComponents<T>()
		{
			List<T> l = new List<T>();
			foreach (Component c in m_components) if (c is T && !c.m_destroyed) l.Add((T)(object)c);
			return l.ToArray();
		}

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T[] all = GetComponentsInChildren<T>(includeInactive);
			if (all.Length > 0 || m_prefabPath == null) return all.Length > 0 ? all[0] : default(T);
			return (T)(object)Placeholders.childComponent(this, typeof(T));
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			List<T> l = new List<T>();
			collect(this, includeInactive, l);
			return l.ToArray();
		}
		static void collect<T>(GameObject go, bool includeInactive, List<T> l)
		{
			if (!includeInactive && !go.m_activeSelf) return;
			foreach (Component c in go.m_components) if (c is T && !c.m_destroyed) l.Add((T)(object)c);
			foreach (Transform t in go.transform.m_children) collect(t.m_go, includeInactive, l);
		}

		// Calls the named method on every script of this object that has one.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in m_components.ToArray())
				if (c is MonoBehaviour && !c.m_destroyed) FrameLoop.call((MonoBehaviour)c, methodName, value, true);
		}

		// Finds a live scene object by name, or by path "a/b" from a root.
		public static GameObject Find(string name) { return FrameLoop.find(name); }
	}
}
