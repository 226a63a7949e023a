/*
 * Restarts mWMovieClip from frame 1 each time its WTimer fires, skipping a clip that is not yet
 * created. The timer is built from delay times 1000 and is disposed on destroy.
 */
using UnityEngine;
using teltabex.display;
using teltabex.assistant.manager;

public class ControlAnimationDelay : MonoBehaviour {

	public WMovieClip mWMovieClip;
	public int delay;

	WTimer mFunTimer;

	// Use this for initialization
	void Start () {

		// 初始化方法计时器
		WTimerCallBack mFunTimerCB = new WTimerCallBack ();
		mFunTimerCB.onRunning = fun;
		mFunTimer = new WTimer ((uint)(delay * 1000), 0, true, mFunTimerCB);

	}

	void fun(object param){
		if(mWMovieClip.created){
			mWMovieClip.gotoAndPlay(1);
		}
	}


	void OnDestroy(){
		//删除定时器
		if (mFunTimer != null) {
			mFunTimer.dispose();
			mFunTimer = null;			
		}
	}
}
