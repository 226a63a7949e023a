/*
 * Animated card for one recruit result. Each card starts hidden and parked off to the side, then
 * in turn pops its avatar in at the centre with the come effect, flies to its list slot, and
 * reveals name, stars, seat and profession flag; quality above 3 adds a purple or orange glow. The
 * steps chain through a timer, the effect's last-frame action and the position tween's finish
 * callback, and the delayed steps check disposed before running.
 */
using UnityEngine;
using teltabex.assistant.manager;
using teltabex.assistants.ui.comps;
using teltabex.display;
using game.common.consts;
using game.modules.ghost.model.vo;
using teltabex.mvc;
using game.common.utils;

namespace game.modules.ghost.views.comps
{
	public class GhostRecruitResultItem : WListItem
	{
		public UISprite avatar;
		public UISprite stars;
		public UILabel txtName;
		
		public WMovieClip effects;
		public DisplayObject seat;
		
		/// <summary>
		/// Slot position the card flies back to, recorded in _updateUI.
		/// </summary>
		float m_nTx;
		float m_nTy;
		
		public UISprite profFlag;
		
		public GhostRecruitResultItem()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
			// Parks the card far along x before any data arrives.
			x = 99999;
		}
		
		override protected void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			// Subtracts 9999 from the current x to get the slot x the card returns to; y is kept
			// as it is.
			m_nTx = x - 9999;
			m_nTy = y;
			visible = false;
			if (indexOfList == 0) {
				_playShow();
			}
			else {
				// Staggers cards by 800 ms per index, so the third card (index 2) starts after
				// 1600 ms.
				WTimerManager.Instance.addTimeout(_startShow, (uint)(800 * indexOfList));
			}
		}
		
		void _startShow(object para)
		{
			if (disposed) {
				return;
			}
			_playShow();
		}
		
		void _playShow()
		{
			visible = true;
			SE.playSE("snd/pet_upgrade");
			
			GhostRecruitResultVO gdata = (GhostRecruitResultVO)data;
			seat.visible = false;
			stars.gameObject.SetActive(false);
			txtName.gameObject.SetActive(false);
			string showName;
			// Type 1 shows the name alone; other types add the count on a second line.
			if (gdata.type == 1) {
				showName = gdata.name;
			}
			else {
				showName = WLanguage.getText("{0}\n(数量:{1})", gdata.name, gdata.counts);
			}
			txtName.text = showName.getRichColorTextByQuality(gdata.quality);
			stars.width = gdata.quality * 31;
			
			x = 0;
			y = -100;
			// The scale pops from 0 toward 1.3 over 0.3 s, with the curve overshooting to 1.8 at
			// the midpoint before settling.
			TweenScale ts = (TweenScale)avatar.gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(0, 0, 1);
			ts.to = new Vector3(1.3f, 1.3f, 1.0f);
			ts.duration = 0.3f;
			AnimationCurve curve = new AnimationCurve();
			curve.AddKey(new Keyframe(0, 0));
			curve.AddKey(new Keyframe(0.5f, 1.8f));
			curve.AddKey(new Keyframe(1, 1.3f));
			ts.animationCurve = curve;
			ts.PlayForward();
			
			effects.playClip("come");
			UIWidget widget = effects.GetComponent<UIWidget>();
			widget.width = 819;
			widget.height = 708;
			
			// Hooks the effect's last frame so the fly-back starts once the come clip ends.
			effects.currentClip.addFrameAction(effects.totalFrames, _onEndCome, true);
			effects.currentClip.offsetY = 50;
			UIAtlas m_petAvatar = Resources.Load<UIAtlas>("Atlas/avatar/" + gdata.avatarAtlas);
			avatar.atlas = m_petAvatar;
			avatar.spriteName = gdata.avatarSprite;
			
			profFlag.spriteName = "prof_flag_" + gdata.prof;
			profFlag.gameObject.SetActive(false);
		}
		
		void _onEndCome(object objParam)
		{
			if (disposed) {
				return;
			}
			// Removes the first scale tween so the new one is the only TweenScale on the avatar.
			Object.Destroy(avatar.gameObject.GetComponent<TweenScale>());
			TweenScale ts = (TweenScale)avatar.gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(1.5f, 1.5f, 1.5f);
			ts.to = new Vector3(1, 1, 1);
			ts.duration = 0.3f;
			ts.PlayForward();
			
			TweenPosition tp = (TweenPosition)gameObject.AddComponent<TweenPosition>();
			tp.duration = 0.3f;
			tp.from = new Vector3(x, y);
			tp.to = new Vector3(m_nTx, m_nTy);
			tp.SetOnFinished(_onFlyToEnd);
			tp.PlayForward();
			stars.gameObject.SetActive(true);
		}
		
		void _onFlyToEnd()
		{
			seat.visible = true;
			txtName.gameObject.SetActive(true);
			profFlag.gameObject.SetActive(true);
			var gdata = (GhostRecruitResultVO)data;
			// Quality 4 plays the purple clip and 5 or higher plays the orange one; 3 and below
			// get no glow.
			if (gdata.quality > 3) {
				UIWidget widget = effects.GetComponent<UIWidget>();
				effects.visible = true;
				if (gdata.quality == 4) {
					effects.playClip("purple");
				}
				else {
					effects.playClip("orange");
				}
				effects.x = 0;
				effects.y = 140;
				widget.width = 200;
				widget.height = 350;
			}
		}
	}
}
