// Stand-in for the Unity player (the host): builds the game's scene, runs frames through the engine
// stand-in's FrameLoop and reads the player's touches and eyes from standard input, one command a line:
//   frames N          runs N frames of 1/Application.targetFrameRate s each, paced in real time so the
//                     socket and HTTP threads keep up
//   click PATH        a touch: OnPress(true), OnPress(false), OnClick to the object's scripts (its
//                     UIEventListener, UIToggle...); if none of them takes clicks, the nearest view's
//                     onTargetClick(object), as the prefab's clickNotifyTarget wiring would
//   input PATH TEXT   sets the UIInput's value to TEXT (the rest of the line)
//   toggle PATH       flips the UIToggle's value (onChange runs once the toggle has started)
//   drag PATH DX DY   NGUI's drag: the pointer pressed where the object is on screen, moved DX, DY screen
//                     pixels over 10 frames (OnDrag to the object each frame) and released there; the
//                     nearest scroll view of the object or its parents moves with it and, on release,
//                     calls onStoppedMoving, as the prefab's UIDragScrollView would
//   dump [PATH]       the live tree under PATH (default: the scene), labels' text, sprites' names
//   quit
// Each command answers one line on standard output, `ok` or `error: ...`; the game logs to standard error.
// No frames run between commands; a touch (click, input, toggle, each step of a drag) is one frame, handled
// after its Start pass and before Update, as Unity handles input. The program ends on quit, end of input
// or Application.Quit.
// PATH is object names joined by '/', from a scene root ("UIRoot/PopLayer/LoginWindow/btnLogin") or any
// tail of such a path ("LoginWindow/btnLogin", "btnLogin"); a name also matches its "(Clone)" copy.
// Of several matches the first active one in tree order is taken, else the first inactive one.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using UnityEngine;
using teltabex.display;

namespace UnityPlayer
{
	static class Program
	{
		static readonly List<GameObject> s_roots = new List<GameObject>();
		static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();
		static double s_lastFrame;

		static void Main()
		{
			FrameLoop.loadLevel = loadScene;
			loadScene("MainScene");
			string line;
			while (!FrameLoop.quitRequested && (line = Console.In.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0) continue;
				string error;
				try { error = line == "quit" ? null : run(line); }
				catch (Exception e)
				{
					Debug.LogException(e);
					error = e.GetType().Name + ": " + e.Message;
				}
				Console.Out.WriteLine(error == null ? "ok" : "error: " + error.Replace('\n', ' '));
				Console.Out.Flush();
				if (line == "quit") break;
			}
			Environment.Exit(0);
		}

		// "ReloadScene" carries the Reload script, which loads the main scene again; any other
		// name is the main scene: the UIRoot with its UI camera and the start component.
		static void loadScene(string level)
		{
			s_roots.RemoveAll(r => !r);
			if (level == "ReloadScene")
			{
				GameObject reload = new GameObject("Reload");
				s_roots.Add(reload);
				reload.AddComponent<Reload>();
				return;
			}
			GameObject root = new GameObject("UIRoot");
			s_roots.Add(root);
			root.AddComponent<UIRoot>();
			GameObject cam = new GameObject("Camera");
			cam.transform.SetParent(root.transform, false);
			cam.AddComponent<Camera>();
			cam.AddComponent<UICamera>();
			root.AddComponent<game.GameMain>();
		}

		static string run(string line)
		{
			int sp = line.IndexOf(' ');
			string cmd = sp < 0 ? line : line.Substring(0, sp);
			string rest = sp < 0 ? "" : line.Substring(sp + 1).TrimStart();
			if (cmd == "frames")
			{
				int n;
				if (!int.TryParse(rest, out n) || n < 0) return "frames takes a count";
				frames(n);
				return null;
			}
			if (cmd == "dump" && rest.Length == 0)
			{
				StringBuilder all = new StringBuilder();
				foreach (GameObject r in s_roots) if (r) dump(r.transform, 0, all);
				Console.Out.Write(all);
				return null;
			}
			if (cmd != "dump" && cmd != "click" && cmd != "input" && cmd != "toggle" && cmd != "drag") return "unknown command " + cmd;
			string path = rest, text = "";
			if ((cmd == "input" || cmd == "drag") && (sp = rest.IndexOf(' ')) >= 0) { path = rest.Substring(0, sp); text = rest.Substring(sp + 1); }
			if (path.Length == 0) return cmd + " takes a path";
			GameObject go = find(path);
			if (go == null) return "no object " + path;
			if (cmd == "dump")
			{
				StringBuilder sb = new StringBuilder();
				dump(go.transform, 0, sb);
				Console.Out.Write(sb);
				return null;
			}
			if (!go.activeInHierarchy) return pathOf(go) + " is inactive";
			if (cmd == "click") return touch(() => click(go));
			if (cmd == "drag") return drag(go, text);
			if (cmd == "input")
			{
				// On a prefab placeholder the component is added on first request, as for the game.
				UIInput input = go.GetComponent<UIInput>();
				if (input == null) return pathOf(go) + " has no UIInput";
				return touch(() => { input.value = text; return null; });
			}
			UIToggle toggle = go.GetComponent<UIToggle>();
			if (toggle == null) return pathOf(go) + " has no UIToggle";
			return touch(() => { toggle.value = !toggle.value; return null; });
		}

		// Runs one frame with the touch in it; what it throws is thrown here, after the frame.
		static string touch(Func<string> act)
		{
			string error = null;
			Exception thrown = null;
			frames(1, () => { try { error = act(); } catch (Exception e) { thrown = e; } });
			if (thrown != null) ExceptionDispatchInfo.Capture(thrown).Throw();
			return error;
		}

		static string drag(GameObject go, string by)
		{
			string[] d = by.Split(' ');
			int dx, dy;
			if (d.Length != 2 || !int.TryParse(d[0], out dx) || !int.TryParse(d[1], out dy)) return "drag takes a path, DX and DY";
			UIScrollView view = null;
			for (Transform t = go.transform; view == null && t != null; t = t.parent)
				foreach (UIScrollView v in t.GetComponents<UIScrollView>()) view = v;
			Vector3 step = new Vector3(dx, dy) / 10;
			touch(() =>
			{
				// The object's place on screen, through the UI camera (world = (screen - o) * u).
				Camera cam = UICamera.currentCamera;
				Vector3 o = cam.ScreenToWorldPoint(Vector3.zero), u = cam.ScreenToWorldPoint(Vector3.one) - o, w = go.transform.position;
				Input.mousePosition = new Vector3((w.x - o.x) / u.x, (w.y - o.y) / u.y);
				UICamera.Notify(go, "OnPress", true);
				if (view) view.Press(true);
				return null;
			});
			for (int i = 0; i < 10; i++)
				touch(() =>
				{
					Input.mousePosition += step;
					UICamera.Notify(go, "OnDrag", (Vector2)step);
					if (view) view.Drag();
					return null;
				});
			return touch(() =>
			{
				UICamera.Notify(go, "OnPress", false);
				if (view) view.Press(false);
				return null;
			});
		}

		static void frames(int n, Action touch = null)
		{
			float step = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
			for (int i = 0; i < n && !FrameLoop.quitRequested; i++)
			{
				double wait = s_lastFrame + step - s_clock.Elapsed.TotalSeconds;
				if (wait > 0) Thread.Sleep((int)(wait * 1000));
				s_lastFrame = s_clock.Elapsed.TotalSeconds;
				FrameLoop.Tick(step, touch);
				touch = null;
			}
		}

		static string click(GameObject go)
		{
			bool handled = false;
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
			{
				UIEventListener l = b as UIEventListener;
				handled |= l != null ? l.onClick != null : takesClicks(b.GetType());
			}
			UICamera.Notify(go, "OnPress", true);
			UICamera.Notify(go, "OnPress", false);
			UICamera.Notify(go, "OnClick", null);
			if (handled || !go) return null;
			DisplayObject[] own = go.GetComponents<DisplayObject>();
			DisplayObject target = own.Length > 0 ? own[0] : go.AddComponent<DisplayObject>();
			DisplayObject view = target.clickNotifyTarget;
			for (Transform t = go.transform.parent; view == null && t != null; t = t.parent)
				foreach (DisplayObject d in t.gameObject.GetComponents<DisplayObject>())
					if (d.GetType().GetMethod("onTargetClick").DeclaringType != typeof(DisplayObject)) { view = d; break; }
			if (view == null) return "nothing takes a click on " + pathOf(go);
			view.onTargetClick(target);
			return null;
		}

		static bool takesClicks(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (m.Name == "OnClick") return true;
			return false;
		}

		static GameObject find(string path)
		{
			string[] want = path.Trim('/').Split('/');
			GameObject active = null, inactive = null;
			List<string> names = new List<string>();
			foreach (GameObject r in s_roots) if (r) search(r.transform, names, want, ref active, ref inactive);
			return active ?? inactive;
		}

		static void search(Transform t, List<string> names, string[] want, ref GameObject active, ref GameObject inactive)
		{
			if (active != null) return;
			names.Add(t.gameObject.name);
			if (tailMatches(names, want))
			{
				if (t.gameObject.activeInHierarchy) active = t.gameObject;
				else if (inactive == null) inactive = t.gameObject;
			}
			foreach (Transform c in t) search(c, names, want, ref active, ref inactive);
			names.RemoveAt(names.Count - 1);
		}

		static bool tailMatches(List<string> names, string[] want)
		{
			if (names.Count < want.Length) return false;
			for (int i = 1; i <= want.Length; i++)
			{
				string n = names[names.Count - i], w = want[want.Length - i];
				if (n != w && n != w + "(Clone)") return false;
			}
			return true;
		}

		static string pathOf(GameObject go)
		{
			string p = go.name;
			for (Transform t = go.transform.parent; t != null; t = t.parent) p = t.gameObject.name + "/" + p;
			return p;
		}

		// One line an object, two spaces a level; an inactive object is marked and not opened.
		static void dump(Transform t, int depth, StringBuilder sb)
		{
			GameObject go = t.gameObject;
			sb.Append(' ', depth * 2).Append(go.name);
			if (!go.activeSelf) { sb.Append(" (inactive)\n"); return; }
			foreach (Component c in go.GetComponents<Component>())
			{
				if (c is UILabel label) sb.Append(" label=").Append(quote(label.text));
				else if (c is UISprite sprite) sb.Append(" sprite=").Append(quote(sprite.spriteName));
				else if (c is UIInput input) sb.Append(" input=").Append(quote(input.value));
				else if (c is UIToggle toggle) sb.Append(" toggle=").Append(toggle.value ? "on" : "off");
			}
			sb.Append('\n');
			foreach (Transform c in t) dump(c, depth + 1, sb);
		}

		static string quote(string s)
		{
			return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
		}
	}
}
