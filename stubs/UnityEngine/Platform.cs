// Stand-in for Unity's engine (UnityEngine): Application, Screen, Input, PlayerPrefs, Debug and the
// Android bridge, for a desktop machine with no screen, keyboard, sensors or Java.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		static string s_dataPath;

		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		// The rate the host ticks FrameLoop at; 30, Unity's rate on phones, unless set.
		public static int targetFrameRate = 30;
		public static string loadedLevelName { get; internal set; }

		// UNITY_PERSISTENT_DATA_PATH, else ./persistent under the current folder; created on first use.
		public static string persistentDataPath
		{
			get
			{
				if (s_dataPath == null)
				{
					string p = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
					s_dataPath = Path.GetFullPath(string.IsNullOrEmpty(p) ? "persistent" : p);
					Directory.CreateDirectory(s_dataPath);
				}
				return s_dataPath;
			}
		}

		// The game's servers may be on this machine, so any interface that is up counts, loopback too.
		public static NetworkReachability internetReachability
		{
			get
			{
				foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
					if (n.OperationalStatus == OperationalStatus.Up || n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
						return NetworkReachability.ReachableViaLocalAreaNetwork;
				return NetworkReachability.NotReachable;
			}
		}

		public static void Quit() { FrameLoop.quitRequested = true; }
		// No browser here: the address is logged.
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		public static void LoadLevel(string name) { FrameLoop.requestLevel(name); }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 720;
		public static int height { get; private set; } = 1280;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class SystemInfo
	{
		// A stable id for this machine: a hash of its machine-id (else its name), as Unity's desktop player gives.
		public static string deviceUniqueIdentifier
		{
			get
			{
				string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
				using (var sha = System.Security.Cryptography.SHA1.Create())
					return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(id))).Replace("-", "").ToLowerInvariant();
			}
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public class Gyroscope
	{
		public Vector3 gravity { get { return Vector3.zero; } }
	}

	// No keyboard or sensors: nothing is pressed. The pointer (screen pixels) is where the host puts it
	// (the player's drag), at first the origin.
	public static class Input
	{
		static readonly Gyroscope s_gyro = new Gyroscope();
		public static Gyroscope gyro { get { return s_gyro; } }
		public static Vector3 mousePosition { get; set; }
		public static bool GetKey(KeyCode key) { return false; }
	}

	// Kept in PlayerPrefs.txt under persistentDataPath, written on every change.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_prefs;

		static string file { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> prefs
		{
			get
			{
				if (s_prefs != null) return s_prefs;
				s_prefs = new Dictionary<string, object>();
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
					{
						string[] p = line.Split('\t');
						if (p.Length != 3) continue;
						string v = unescape(p[2]);
						s_prefs[unescape(p[0])] = p[1] == "i" ? int.Parse(v) : p[1] == "f" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
					}
				return s_prefs;
			}
		}

		static string escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length) { c = s[++i]; c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c; }
				b.Append(c);
			}
			return b.ToString();
		}

		static void set(string key, object v) { prefs[key] = v; Save(); }

		public static void SetInt(string key, int value) { set(key, value); }
		public static void SetFloat(string key, float value) { set(key, value); }
		public static void SetString(string key, string value) { set(key, value); }
		public static int GetInt(string key, int defaultValue = 0) { object v; return prefs.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0) { object v; return prefs.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { object v; return prefs.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return prefs.ContainsKey(key); }
		public static void DeleteKey(string key) { if (prefs.Remove(key)) Save(); }

		public static void Save()
		{
			StringBuilder b = new StringBuilder();
			foreach (KeyValuePair<string, object> e in prefs)
			{
				string t = e.Value is int ? "i" : e.Value is float ? "f" : "s";
				string v = e.Value is float ? ((float)e.Value).ToString("R", System.Globalization.CultureInfo.InvariantCulture) : e.Value.ToString();
				b.Append(escape(e.Key)).Append('\t').Append(t).Append('\t').Append(escape(v)).Append('\n');
			}
			File.WriteAllText(file, b.ToString(), new UTF8Encoding(false));
		}
	}

	// Log lines go to standard error, so standard output stays the host's.
	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception e) { Console.Error.WriteLine("Exception: " + e); }
	}

	// There is no Java here: the bridge answers nothing.
	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { }
		public void Call(string methodName, params object[] args) { }
		public T Call<T>(string methodName, params object[] args) { return default(T); }
		public T GetStatic<T>(string fieldName) { return default(T); }
		public IntPtr GetRawObject() { return IntPtr.Zero; }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
