/*
 * Counts frames and, once per updateInterval of real time, turns them into an FPS figure. The
 * label shows this figure against the target frame rate.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour {
	private double lastInterval;
	private int frames=0;
	private static float currFPS = 0;
	public UILabel txtFPS;
	
	public float updateInterval = 0.5f;
	
	void Start() {
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
	}
	
	void Update() {
		++frames;
		float timeNow = Time.realtimeSinceStartup;
		// For example, 31 frames over 0.52 s gives about 59.6 FPS, which getFPS truncates to 59.
		if(timeNow > lastInterval + updateInterval) {
			currFPS = (float)(frames / (timeNow - lastInterval));
			frames = 0;
			lastInterval = timeNow;
		}
	}
	
	void OnGUI() {
		txtFPS.text = "FPS:"+currFPS.ToString("f2")+"/"+Application.targetFrameRate;
	}
	
	public static int getFPS() {
		return (int)currFPS;
	}
	
}
