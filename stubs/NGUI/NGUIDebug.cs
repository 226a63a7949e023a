// Stand-in for the NGUI interface library: NGUIDebug (log lines to standard error) and RealTime.
using UnityEngine;

public static class NGUIDebug
{
	public static void Log(params object[] objs)
	{
		Debug.Log(objs == null ? "null" : string.Join(", ", System.Array.ConvertAll(objs, o => o == null ? "null" : o.ToString())));
	}
}

// NGUI's clock, unaffected by time scale; a frame's step counts one second at most.
public static class RealTime
{
	public static float time { get { return Time.unscaledTime; } }
	public static float deltaTime { get { return Mathf.Clamp01(Time.unscaledDeltaTime); } }
}
