// Stand-in for Unity's engine (UnityEngine): Resources and Object.Instantiate, with blank prefab placeholders.
//
// Prefabs are engine assets and are not here. prefabs.txt (beside this assembly) lists them, one
// line a prefab: `PrefabName Full.Class.Name` (the script the prefab carries; leave the class out
// for a prefab with none). `PrefabName/child/child [Full.Class.Name]` lists a child the prefab has
// from the start, with its script (`child*N`: N siblings of that name, copies of the first). After
// the class, `field=value` sets a field of that script as the editor saved it: a reference names an
// object of the prefab by its path (an array of them: paths joined by commas), other values are JSON.
// `-Full.Class.Name.field` names a public field the editor left unwired. `#` starts a comment.
// Resources.Load(path) looks the whole path up, then its last part. The placeholder is a GameObject
// with the listed children and scripts; on it and its children a child looked up by name
// (Transform.Find) is created empty on first lookup, a component asked of it (GetComponent) is
// added on first request, and the public fields of component types (and GameObject) that its
// scripts leave null are filled with placeholder children named after the field, as the editor's
// wiring would. Instantiate copies what Unity serializes and keeps the copy a placeholder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		// Unlisted names give null, unless the asked type names the script (Load<SomeComponent>)
		// or is an AudioClip, which is made empty.
		public static Object Load(string path, Type type)
		{
			string name = path.Substring(path.LastIndexOf('/') + 1);
			Object o;
			if (type == typeof(AudioClip))
			{
				if (!s_loaded.TryGetValue("clip:" + path, out o) || !o) s_loaded["clip:" + path] = o = new AudioClip { name = name };
				return o;
			}
			bool component = typeof(Component).IsAssignableFrom(type) && Placeholders.canAdd(type);
			if (!s_loaded.TryGetValue(path, out o) || !o)
			{
				string key = Placeholders.listed(path) ? path : name;
				if (!Placeholders.listed(key) && !component) return null;
				GameObject go = new GameObject(name);
				go.m_asset = true;
				go.m_prefabPath = key;
				foreach (string child in Placeholders.childrenOf(key)) go.transform.Find(child);
				foreach (Type script in Placeholders.scriptsOf(key)) go.AddComponent(script);
				Placeholders.setValues(go, key);
				Placeholders.copy(go, key);
				s_loaded[path] = o = go;
			}
			return typeof(Component).IsAssignableFrom(type) ? ((GameObject)o).GetComponent(type) : o;
		}

		public static void UnloadUnusedAssets() { s_loaded.Clear(); }
	}

	internal static class Placeholders
	{
		static Dictionary<string, string> s_scripts;
		static HashSet<string> s_unwired;
		static readonly Dictionary<string, string[]> s_values = new Dictionary<string, string[]>();
		static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
		static readonly Dictionary<string, int> s_copies = new Dictionary<string, int>();

		static void load()
		{
			if (s_scripts != null) return;
			s_scripts = new Dictionary<string, string>();
			s_unwired = new HashSet<string>();
			string file = Path.Combine(Path.GetDirectoryName(typeof(Placeholders).Assembly.Location), "prefabs.txt");
			if (!File.Exists(file)) return;
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line[0] == '#') continue;
				if (line[0] == '-') { s_unwired.Add(line.Substring(1)); continue; }
				string[] p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				int n = p[0].IndexOf('*');
				if (n > 0) { s_copies[p[0].Substring(0, n)] = int.Parse(p[0].Substring(n + 1)); p[0] = p[0].Substring(0, n); }
				s_scripts[p[0]] = p.Length > 1 ? p[1] : null;
				if (p.Length > 2) s_values[p[0]] = p;
			}
		}

		internal static bool listed(string path) { load(); return s_scripts.ContainsKey(path); }

		internal static List<string> childrenOf(string prefab)
		{
			List<string> l = new List<string>();
			foreach (string k in s_scripts.Keys) if (k.StartsWith(prefab + "/")) l.Add(k.Substring(prefab.Length + 1));
			l.Sort(StringComparer.Ordinal);
			return l;
		}

		internal static void setValues(GameObject root, string prefab)
		{
			foreach (KeyValuePair<string, string[]> e in s_values)
			{
				if (e.Key != prefab && !e.Key.StartsWith(prefab + "/")) continue;
				GameObject go = find(root, prefab, e.Key);
				for (int i = 2; i < e.Value.Length; i++)
				{
					string[] kv = e.Value[i].Split(new[] { '=' }, 2);
					Component c = Array.Find(Array.ConvertAll(scriptsOf(e.Key), go.GetComponent), s => s.GetType().GetField(kv[0]) != null);
					FieldInfo f = c.GetType().GetField(kv[0]);
					Type el = f.FieldType.GetElementType();
					if (el != null && typeof(Component).IsAssignableFrom(el))
					{
						string[] paths = kv[1].Split(',');
						Array refs = Array.CreateInstance(el, paths.Length);
						for (int j = 0; j < paths.Length; j++) refs.SetValue(find(root, prefab, paths[j]).GetComponent(el), j);
						f.SetValue(c, refs);
						continue;
					}
					f.SetValue(c, typeof(Component).IsAssignableFrom(f.FieldType) ? find(root, prefab, kv[1]).GetComponent(f.FieldType)
						: new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize(kv[1], f.FieldType));
				}
			}
		}

		internal static void copy(GameObject root, string prefab)
		{
			foreach (KeyValuePair<string, int> e in s_copies)
			{
				if (!e.Key.StartsWith(prefab + "/")) continue;
				GameObject first = find(root, prefab, e.Key);
				for (int i = 1; i < e.Value; i++)
				{
					Dictionary<Object, Object> map = new Dictionary<Object, Object>();
					FrameLoop.s_building++;
					GameObject go = cloneTree(first, map);
					FrameLoop.s_building--;
					foreach (KeyValuePair<Object, Object> m in map)
						if (m.Key is Component) copyFields(m.Key, m.Value, map); else ((GameObject)m.Value).m_asset = true;
					go.transform.SetParent(first.transform.parent, false);
				}
			}
		}

		static GameObject find(GameObject root, string prefab, string path)
		{
			return path == prefab ? root : root.transform.Find(path.Substring(prefab.Length + 1)).gameObject;
		}

		// `A,B` for the class lists two scripts on the object; a field=value goes to the one with that field.
		internal static Type[] scriptsOf(string path)
		{
			load();
			string cls;
			return path != null && s_scripts.TryGetValue(path, out cls) && cls != null ? Array.ConvertAll(cls.Split(','), typeNamed) : new Type[0];
		}

		static Type typeNamed(string full)
		{
			Type t;
			if (s_types.TryGetValue(full, out t)) return t;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if ((t = a.GetType(full)) != null) break;
			if (t == null) Debug.LogError("prefabs.txt: no class " + full);
			return s_types[full] = t;
		}

		// Scene-only parts (the camera, the UI root) are never added to a placeholder on request.
		internal static bool canAdd(Type t)
		{
			return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Camera) && t.Name != "UIRoot";
		}

		internal static GameObject makeChild(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.m_asset = parent.m_asset;
			go.m_prefabPath = parent.m_prefabPath + "/" + name;
			go.transform.SetParent(parent.transform, false);
			foreach (Type script in scriptsOf(go.m_prefabPath)) go.AddComponent(script);
			return go;
		}

		// GetComponentInChildren on a placeholder that has none: a child named after the type, carrying it.
		internal static Component childComponent(GameObject go, Type type)
		{
			return canAdd(type) ? go.transform.Find(type.Name).GetComponent(type) : null;
		}

		internal static void fillFields(Component c)
		{
			load();
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type ft = f.FieldType;
				if (ft != typeof(GameObject) && !typeof(Component).IsAssignableFrom(ft)) continue;
				if (!ReferenceEquals(f.GetValue(c), null)) continue;
				if (s_unwired.Contains(f.DeclaringType.FullName + "." + f.Name) || !wiredByEditor(f.DeclaringType)) continue;
				string[] vals;
				if (s_values.TryGetValue(c.m_go.m_prefabPath, out vals) && Array.Exists(vals, v => v.StartsWith(f.Name + "="))) continue;
				Transform child = c.transform.Find(f.Name);
				object v = ft == typeof(GameObject) ? (object)child.gameObject : child.GetComponent(ft);
				if (v != null) f.SetValue(c, v);
			}
		}

		// Only the project's own scripts are wired in its prefabs; engine and NGUI fields point at assets.
		static bool wiredByEditor(Type t)
		{
			string a = t.Assembly.GetName().Name;
			return a != "UnityEngine" && a != "NGUI";
		}

		internal static Object instantiate(Object original)
		{
			if (ReferenceEquals(original, null) || original.m_destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original is Component c ? c.gameObject : null);
			if (src == null)
			{
				Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
				copy.name = original.name;
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone;
			FrameLoop.s_building++;
			try
			{
				clone = cloneTree(src, map);
				clone.name = src.name + "(Clone)";
				foreach (KeyValuePair<Object, Object> e in map) if (e.Key is Component) copyFields(e.Key, e.Value, map);
				foreach (KeyValuePair<Object, Object> e in map)
					if (e.Value is MonoBehaviour b && b.m_go.m_prefabPath != null) fillFields(b);
			}
			finally
			{
				FrameLoop.s_building--;
			}
			FrameLoop.refreshTree(clone);
			return map[original];
		}

		static GameObject cloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(src.name);
			map[src] = go;
			go.m_prefabPath = src.m_prefabPath;
			go.layer = src.layer;
			go.tag = src.tag;
			if (!src.activeSelf) go.SetActive(false);
			Transform t = go.transform, st = src.transform;
			map[st] = t;
			t.localPosition = st.localPosition;
			t.localRotation = st.localRotation;
			t.localScale = st.localScale;
			foreach (Component c in src.m_components)
			{
				if (c is Transform || c.m_destroyed) continue;
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.m_go = go;
				go.m_components.Add(n);
				if (c is Behaviour) ((Behaviour)n).enabled = ((Behaviour)c).enabled;
				map[c] = n;
			}
			foreach (Transform ct in st.m_children) cloneTree(ct.m_go, map).transform.SetParent(t, false);
			return go;
		}

		// Copies what Unity serializes (public fields and [SerializeField] ones, not delegates),
		// pointing references into the copied tree at their copies.
		static void copyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsInitOnly || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					f.SetValue(to, remap(f.GetValue(from), map));
				}
		}

		static object remap(object v, Dictionary<Object, Object> map)
		{
			Object o = v as Object;
			Object m;
			if (!ReferenceEquals(o, null)) return map.TryGetValue(o, out m) ? m : o;
			Array a = v as Array;
			if (a != null)
			{
				Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(remap(a.GetValue(i), map), i);
				return n;
			}
			IList l = v as IList;
			if (l != null && v.GetType().IsGenericType)
			{
				IList n = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in l) n.Add(remap(e, map));
				return n;
			}
			return v;
		}
	}
}
