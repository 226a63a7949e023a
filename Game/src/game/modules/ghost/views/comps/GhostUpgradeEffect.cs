/*
 * Plays a one-shot upgrade celebration. show sets the name, plays a sound and the come effect, and
 * pops the avatar in. 300 ms later _onEndCome settles the avatar from 1.5 to 1 scale, and 1300 ms
 * after that _hideEffect stops the effect and hides everything, about 1.6 s in all.
 */
using UnityEngine;

using teltabex.assistant.manager;
using teltabex.display;

using game.common.consts;

namespace game.modules.ghost.views.comps
{
	public class GhostUpgradeEffect : DisplayObject
	{
		public UISprite avatar;
		public UILabel txtName;
		public WMovieClip effects;
		public UISprite stars;
		public UISprite profFlag;
		
		public GhostUpgradeEffect()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
		}
		
		public void show(string strRoleName)
		{
			SE.playSE("snd/pet_upgrade");
			txtName.text = strRoleName;
			visible = true;
			TweenScale ts = (TweenScale)avatar.gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(0, 0, 1);
			ts.to = new Vector3(1.3f, 1.3f, 1.3f);
			ts.duration = 0.3f;
			AnimationCurve curve = new AnimationCurve();
			curve.AddKey(new Keyframe(0, 0));
			curve.AddKey(new Keyframe(0.5f, 1.8f));
			curve.AddKey(new Keyframe(1, 1.3f));
			ts.animationCurve = curve;
			ts.PlayForward();
			
			effects.playClip("come");
			effects.visible = true;
			
			WTimerManager.Instance.addTimeout(_onEndCome, 300);
		}
		
		void _onEndCome(object objParam)
		{
			// Timers can fire after disposal, so each delayed step checks first.
			if (disposed) {
				return;
			}
			// Removes the pop tween so only the settle tween drives the scale.
			Object.Destroy(avatar.gameObject.GetComponent<TweenScale>());
			TweenScale ts = (TweenScale)avatar.gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(1.5f, 1.5f, 1.5f);
			ts.to = new Vector3(1, 1, 1);
			ts.duration = 0.3f;
			ts.PlayForward();
			
			WTimerManager.Instance.addTimeout(_hideEffect, 1300);
		}
		
		void _hideEffect(object para)
		{
			if (disposed) {
				return;
			}
			effects.stop();
			visible = false;
		}
	}
}
