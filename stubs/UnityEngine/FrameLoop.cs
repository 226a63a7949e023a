// Stand-in for Unity's engine (UnityEngine): the player loop, Time and coroutines.
//
// FrameLoop API (used by the host program and tests):
//   FrameLoop.Tick()            runs one frame; its deltaTime is the real time since the last frame.
//   FrameLoop.Tick(seconds)     runs one frame at least `seconds` long: the clock is moved on if less
//                               real time has passed (Time.* and NGUI's RealTime see the moved clock).
//   FrameLoop.Tick(seconds, touch)  the same, handling the player's touch after the frame's Start pass and
//                               before Update, where Unity handles input.
//   FrameLoop.loadLevel         Action<string> the host sets to build a scene by name; Application.LoadLevel
//                               clears the scene at the end of the frame, then calls it.
//   FrameLoop.quitRequested     set by Application.Quit; the host ends its loop on it.
// A frame: Start (scripts not started yet), Update, coroutine steps, LateUpdate, OnGUI, then the
// deferred Destroy calls and a pending level load. Awake and OnEnable run when a script is added
// to (or its object becomes) active in the scene, OnDisable/OnDestroy when it leaves. Script
// methods are found by name, private or public, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
	public static class FrameLoop
	{
		public static Action<string> loadLevel;
		public static bool quitRequested;

		static readonly List<GameObject> s_all = new List<GameObject>();
		static readonly List<MonoBehaviour> s_scripts = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<float, Object>> s_pending = new List<KeyValuePair<float, Object>>();
		static readonly HashSet<GameObject> s_keep = new HashSet<GameObject>();
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		static readonly Stopwatch s_clock = Stopwatch.StartNew();
		static double s_skipped, s_lastFrame;
		static string s_level;
		internal static int s_building;

		internal static float now { get { return (float)(s_clock.Elapsed.TotalSeconds + s_skipped); } }

		public static void Tick() { Tick(0f); }
		public static void Tick(float seconds, Action touch = null)
		{
			double real = s_clock.Elapsed.TotalSeconds + s_skipped - s_lastFrame;
			if (real < seconds) s_skipped += seconds - real;
			double t = s_clock.Elapsed.TotalSeconds + s_skipped;
			Time.unscaledDeltaTime = (float)(t - s_lastFrame);
			Time.unscaledTime = (float)t;
			Time.deltaTime = Math.Min(Time.unscaledDeltaTime, Time.maximumDeltaTime);
			Time.time += Time.deltaTime;
			s_lastFrame = t;
			Time.frameCount++;

			MonoBehaviour[] scripts = s_scripts.ToArray();
			foreach (MonoBehaviour b in scripts) if (b.m_on && !b.m_started) { b.m_started = true; call(b, "Start"); }
			if (touch != null) touch();
			foreach (MonoBehaviour b in scripts) if (b.m_on && b.m_started) call(b, "Update");
			foreach (MonoBehaviour b in scripts) if (b.m_routines != null && b.m_on) stepAll(b);
			foreach (MonoBehaviour b in scripts) if (b.m_on && b.m_started) call(b, "LateUpdate");
			foreach (MonoBehaviour b in scripts) if (b.m_on && b.m_started) call(b, "OnGUI");

			for (int i = 0; i < s_pending.Count; i++)
				if (s_pending[i].Key <= Time.time) { Object o = s_pending[i].Value; s_pending.RemoveAt(i--); destroyNow(o); }
			if (s_level != null)
			{
				string level = s_level;
				s_level = null;
				foreach (GameObject go in s_all.ToArray()) if (!go.m_asset && go.transform.parent == null && !s_keep.Contains(go)) destroyNow(go);
				Application.loadedLevelName = level;
				if (loadLevel != null) loadLevel(level);
			}
		}

		internal static void requestLevel(string name) { s_level = name; }

		internal static void register(GameObject go) { s_all.Add(go); }

		// Brings a script's lifecycle in line with its object's state: Awake once, then OnEnable/OnDisable.
		internal static void refresh(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.m_destroyed || s_building > 0 || b.m_go.m_asset || b.m_go.m_destroyed) return;
			bool active = b.m_go.activeInHierarchy;
			if (active && !b.m_awoken)
			{
				b.m_awoken = true;
				s_scripts.Add(b);
				call(b, "Awake");
				if (b.m_destroyed) return;
				active = b.m_go.activeInHierarchy;
			}
			bool on = active && b.enabled && b.m_awoken;
			if (on != b.m_on)
			{
				b.m_on = on;
				call(b, on ? "OnEnable" : "OnDisable");
			}
			if (!active && b.m_routines != null) b.m_routines.Clear();
		}

		internal static void refreshTree(GameObject go)
		{
			if (s_building > 0 || go.m_asset) return;
			foreach (Component c in go.m_components.ToArray()) refresh(c);
			foreach (Transform t in go.transform.m_children.ToArray()) refreshTree(t.m_go);
		}

		internal static void destroyLater(Object o, float t = 0f)
		{
			if (!ReferenceEquals(o, null)) s_pending.Add(new KeyValuePair<float, Object>(Time.time + t, o));
		}

		internal static void destroyNow(Object o)
		{
			if (ReferenceEquals(o, null) || o.m_destroyed) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				if (s_dying.Contains(go)) return;
				List<GameObject> tree = new List<GameObject>();
				gather(go, tree);
				foreach (GameObject g in tree) s_dying.Add(g);
				try
				{
					foreach (GameObject g in tree)
						foreach (Component c in g.m_components.ToArray()) leave(c as MonoBehaviour);
				}
				finally
				{
					foreach (GameObject g in tree)
					{
						s_dying.Remove(g);
						foreach (Component c in g.m_components) c.m_destroyed = true;
						g.m_destroyed = true;
						s_all.Remove(g);
						s_keep.Remove(g);
					}
					Transform p = go.transform.m_parent;
					if (p != null) p.m_children.Remove(go.transform);
				}
				return;
			}
			Component comp = o as Component;
			if (comp is Transform) return;
			if (comp != null)
			{
				leave(comp as MonoBehaviour);
				comp.m_go.m_components.Remove(comp);
			}
			o.m_destroyed = true;
		}
		static readonly HashSet<GameObject> s_dying = new HashSet<GameObject>();

		static void gather(GameObject go, List<GameObject> tree)
		{
			tree.Add(go);
			foreach (Transform t in go.transform.m_children) gather(t.m_go, tree);
		}

		static void leave(MonoBehaviour b)
		{
			if (b == null || b.m_destroyed) return;
			if (b.m_on) { b.m_on = false; call(b, "OnDisable"); }
			if (b.m_awoken) { call(b, "OnDestroy"); s_scripts.Remove(b); }
			b.m_routines = null;
		}

		internal static void keepOnLoad(Object o)
		{
			GameObject go = o is Component c ? c.gameObject : o as GameObject;
			if (go != null) s_keep.Add(go.transform.root.gameObject);
		}

		internal static GameObject find(string name)
		{
			string[] parts = name.Split('/');
			foreach (GameObject go in s_all)
			{
				if (go.m_asset || go.name != parts[0] || !go.activeInHierarchy) continue;
				if (parts.Length == 1) return go;
				if (go.transform.parent != null) continue;
				Transform t = go.transform.Find(name.Substring(parts[0].Length + 1));
				if (t != null) return t.gameObject;
			}
			return null;
		}

		// Calls a script method by name, one taking no parameters (or, for a message, one taking `arg`);
		// exceptions are logged as Unity does.
		internal static void call(MonoBehaviour b, string name, object arg = null, bool message = false)
		{
			if (b.m_destroyed) return;
			MethodInfo m = method(b.GetType(), name, message);
			if (m == null) return;
			try
			{
				m.Invoke(b, m.GetParameters().Length == 0 ? null : new object[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		static MethodInfo method(Type type, string name, bool message)
		{
			Dictionary<string, MethodInfo> byName;
			if (!s_methods.TryGetValue(type, out byName)) s_methods[type] = byName = new Dictionary<string, MethodInfo>();
			string key = message ? name + "/1" : name;
			MethodInfo m;
			if (byName.TryGetValue(key, out m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					int n = mi.GetParameters().Length;
					if (mi.Name == name && !mi.ContainsGenericParameters && (n == 0 || message && n == 1) && (m == null || n == 0)) m = mi;
				}
			return byName[key] = m;
		}

		internal static Coroutine startCoroutine(MonoBehaviour b, IEnumerator routine)
		{
			Coroutine c = new Coroutine();
			c.m_routine = routine;
			if (b.m_routines == null) b.m_routines = new List<Coroutine>();
			b.m_routines.Add(c);
			step(c);
			return c;
		}

		static void stepAll(MonoBehaviour b)
		{
			foreach (Coroutine c in b.m_routines.ToArray()) step(c);
			if (b.m_routines != null) b.m_routines.RemoveAll(c => c.m_done);
		}

		static void step(Coroutine c)
		{
			if (c.m_done || !c.ready()) return;
			try
			{
				if (!c.m_routine.MoveNext()) { c.m_done = true; return; }
				c.m_wait = c.m_routine.Current;
				c.m_frame = Time.frameCount;
				WaitForSeconds w = c.m_wait as WaitForSeconds;
				if (w != null) c.m_until = Time.time + w.m_seconds;
			}
			catch (Exception e)
			{
				c.m_done = true;
				Debug.LogException(e);
			}
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_seconds;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator m_routine;
		internal object m_wait;
		internal int m_frame = -1;
		internal float m_until;
		internal bool m_done;

		internal bool ready()
		{
			if (m_frame < 0) return true;
			if (m_wait is WaitForSeconds) return Time.time >= m_until;
			if (m_wait is WWW) return ((WWW)m_wait).isDone;
			if (m_wait is Coroutine) return ((Coroutine)m_wait).m_done;
			return Time.frameCount > m_frame;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		// Unity's cap on one frame's game-time step.
		public static float maximumDeltaTime = 1f / 3f;
		public static int frameCount { get; internal set; }
		public static float realtimeSinceStartup { get { return FrameLoop.now; } }
	}
}
