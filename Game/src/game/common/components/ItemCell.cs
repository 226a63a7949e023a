/*
 * Drives one item slot in the UI by finding named child objects and toggling, relabelling or
 * re-layering them. Start builds a looping quality effect from the quality sprite's atlas.
 * setQuality and showGodEffect only record whether that effect should show, and
 * _onGodEffectCreated applies the flag whenever the clip exists, so calls made before creation
 * still take effect. Once shown, the effect takes the cell's standalone depth on a later
 * EnterFrame tick. setBaseStandaloneDepth stores its value, so a depth set before Start is applied
 * again there, with children stacked two to five above the base.
 */
using UnityEngine;
using System;

using teltabex;
using teltabex.display;
using teltabex.assistants;
using teltabex.assistants.manager;

using game.common.utils;
using game.common.consts;

namespace game.common.components {
	public class ItemCell : MonoBehaviour {
		private const string author = "此代码仅供Example Studio使用，在任何地方出现都是盗窃！by Sample Dev 2016/08/17";

		private WMovieClip m_mcGodEffect;
		/// <summary>
		/// Desired visibility of the quality effect, kept apart from the clip because the clip may
		/// not be created yet when this is set.
		/// </summary>
		private bool m_bShowGodEffect = false;
		/// <summary>
		/// -1 means no base depth has been requested; Start re-applies any value of 0 or more so
		/// the effect clip also receives n + 3.
		/// </summary>
		private int m_nBaseStandaloneDepth = -1;

		public ItemCell() {

		}

		void Awake() {
			showTip(false);
		}

		void Start() {
			WClip[] wcs = new WClip[1];
			// One looping clip named "adv", which is the name _onGodEffectCreated plays.
			wcs[0] = WMovieClip.CreateWClip("iconeff_001", "iconeff_010", "adv", WClip.PlayType.LOOP, 8, 250, 250);

			// Start needs a spriteQuality child carrying a UISprite, because that sprite's atlas
			// supplies the effect frames.
			Transform t = transform.FindChild("spriteQuality");
			UIAtlas uiatlas = t.GetComponent<UISprite>().atlas;
			m_mcGodEffect = WMovieClip.CreateWMovieClip(uiatlas, wcs, "mcGodQuality");
			m_mcGodEffect.parent = this.gameObject;
			m_mcGodEffect.index = 1;

			m_mcGodEffect.x -= 2f;
			m_mcGodEffect.y += 9f;

			// Creation may finish now or later; both paths end in _onGodEffectCreated, which shows
			// or hides the clip according to m_bShowGodEffect.
			if (m_mcGodEffect.created) {
				_onGodEffectCreated(m_mcGodEffect);
			} else {
				m_mcGodEffect.addCreatedListener(_onGodEffectCreated);
			}

			// Re-applies a depth requested before Start, now that m_mcGodEffect exists and can
			// receive its n + 3 layer.
			if (m_nBaseStandaloneDepth > -1) {
				setBaseStandaloneDepth(m_nBaseStandaloneDepth);	
			}
		}

		public void showTip(bool b) {
			Transform t = this.transform.FindChild("tipChange");
			if (t != null) {
				t.gameObject.SetActive(b);
			}
		}

		public void setQuality(int n) {
			Transform t = this.transform.FindChild("spriteQuality");
			if (t != null) {
				// Levels above 5 turn the effect on and reuse sprite quality5. For example, n = 7
				// shows the effect with "quality5", and n = 3 hides it and shows "quality3".
				if (n > 5) {
					// With star 1 the star strip stays hidden, but the effect clip itself is still
					// flagged on.
					showGodEffect(true, 1);
					n = 5;
				} else {
					showGodEffect(false, 1);
				}
				t.GetComponent<UISprite>().spriteName = "quality" + n;
			}
		}

		public void showGodEffect(bool bShow, int star = 0) {
			// The star strip and the effect clip are controlled separately. The strip shows only
			// when bShow is true and star > 1, at width star * 10 (star 3 gives 30), while the
			// clip follows bShow alone.
			if (bShow && star > 1) {
				Transform t1 = this.gameObject.transform.FindChild("spStargod");
				if (t1 != null) {
					UIWidget wgt = t1.GetComponent<UIWidget>();
					if (wgt != null)
					{
						wgt.width = star * 10;
						wgt.gameObject.SetActive(true);
					}
				}
			} else {
				Transform t1 = this.gameObject.transform.FindChild("spStargod");
				if (t1 != null) {
					UIWidget wgt = t1.GetComponent<UIWidget>();
					if (wgt != null)
					{
						wgt.width = 1;//由0变为1防止psBasedWindowBg(hide)出错
						wgt.gameObject.SetActive(false);
					}
				}
			}
			// Stored before the creation check so that a clip which finishes creating later picks
			// up the latest choice.
			m_bShowGodEffect = bShow;
			// Before the clip exists only the flag is recorded; the created listener registered in
			// Start applies it.
			if (m_mcGodEffect == null || !m_mcGodEffect.created) {
				return;
			}
			_onGodEffectCreated(m_mcGodEffect);
		}

		/// <summary>
		/// Called both as the creation callback and directly. When shown, it plays "adv" sized to
		/// the clip's adjusted dimensions; otherwise it stops and hides the clip.
		/// </summary>
		private void _onGodEffectCreated(WMovieClip mcQly, object objParams = null) {
			if (m_bShowGodEffect) {
				mcQly.visible = true;
				mcQly.playClip("adv");

				UIWidget wgt = mcQly.GetComponent<UIWidget>();
				wgt.width = mcQly.currentClip.adjustWidth;
				wgt.height = mcQly.currentClip.adjustHeight;
				
				// The depth is copied on a later tick by _checkGodEffectDepth, which unregisters
				// itself.
				EnterFrame.Instance.add(_checkGodEffectDepth);
			} else {
				mcQly.stop();
				mcQly.visible = false;
			}
		}

		private void _checkGodEffectDepth(object objParam = null) {
			// A positive depth means one was already assigned, for example n + 3 from
			// setBaseStandaloneDepth, so polling stops.
			if (m_mcGodEffect.standaloneDepth > 0) {
				EnterFrame.Instance.remove(_checkGodEffectDepth);
				return;
			}
			try {
				// Without a DisplayObject on the cell, the check stays registered and is retried
				// on the next tick.
				DisplayObject dobj = GetComponent<DisplayObject>();
				if (dobj != null) {
					m_mcGodEffect.standaloneDepth = dobj.standaloneDepth;
					m_mcGodEffect.index = m_mcGodEffect.index;
					EnterFrame.Instance.remove(_checkGodEffectDepth);
				}
			} catch (Exception e) {
				Debug.Log(e.Message);
				EnterFrame.Instance.remove(_checkGodEffectDepth);
			}
		}

		public void setIcon(string strIcon) {
			NGUIDebug.Log ("ItemCell setIcon:", name);
			Transform t = transform.FindChild("spriteIcon");
			// A null name hides the icon, but the sprite name is still assigned afterward.
			if (strIcon == null) {
				t.gameObject.SetActive(false);
			} else {
				t.gameObject.SetActive(true);
			}
			t.GetComponent<UISprite>().spriteName = strIcon;
		}

		public void setDescription(string strDesc) {
			Transform t = transform.FindChild("txtDesc");
			if(t != null) {
				t.GetComponent<UILabel>().text = strDesc;
			}
		}

		public void setStrong(string strDesc) {
			Transform t = transform.FindChild("spriteStrong/txtStrong");
			if(t == null) {
				return;
			}
			// Removes every '+' sign, so "+3" displays as "3". A value of "0" after stripping
			// hides the whole strong badge.
			if (strDesc.IndexOf("+") > -1) {
				strDesc = strDesc.Replace("+", string.Empty);
			}
			t.GetComponent<UILabel>().text = strDesc;
			if (strDesc == "0") {
				setStrongVisible(false);
			} else {
				setStrongVisible(true);
			}
		}

		public void setStrongVisible(bool b) {
			Transform t = transform.FindChild("spriteStrong");
			if(t == null) {
				return;
			}
			t.gameObject.SetActive(b);
		}

		/// <summary>
		/// 设置祝福值
		/// </summary>
		public void setBlessValue(int value) {
			Transform t;
			// Value acts as a percentage. 0 hides the bar, its background and the max label.
			// Values 1 to 99 show the bar with percent = value, and exactly 100 also shows txtMax.
			if (value == 0) {
				t = transform.FindChild("spProgBg");
				t.gameObject.SetActive (false);
				
				t = transform.FindChild("spProgBar");
				t.gameObject.SetActive (false);

				t = transform.FindChild("txtMax");
				t.gameObject.SetActive (false);
				return;
			} else {
				t = transform.FindChild("spProgBg");
				t.gameObject.SetActive (true);
				
				t = transform.FindChild("spProgBar");
				t.gameObject.SetActive (true);

				FilledProgressBar prg = t.GetComponent<FilledProgressBar>();
				prg.percent = value;
			}
			
			t = transform.FindChild("txtMax");
			if(value == 100) {
				t.gameObject.SetActive(true);
			} else {
				t.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Layers are stacked above n. Quality, icon, bless bar, star strip and max label go at n +
		/// 2, the effect at n + 3, the tip and strong badge at n + 4, and the description and
		/// strong text at n + 5. With n = 10 those are 12, 13, 14 and 15.
		/// </summary>
		public void setBaseStandaloneDepth(int n) {
			// Stored first so that Start can re-apply it; without a DisplayObject nothing else
			// happens yet.
			m_nBaseStandaloneDepth = n;
			DisplayObject dobj = GetComponent<DisplayObject> ();
			if (dobj == null) {
				return;
			}

			dobj.standaloneDepth = n;

			// spriteQuality, spriteIcon, tipChange, spriteStrong, txtDesc and
			// spriteStrong/txtStrong must exist; only the progress, star and max children are
			// optional.
			DisplayObject cdobj = dobj.getChildByName ("spriteQuality");
			cdobj.standaloneDepth = n + 2;

			cdobj = dobj.getChildByName ("spriteIcon");
			cdobj.standaloneDepth = n + 2;

			cdobj = dobj.getChildByName ("spProgBg");
			if (cdobj != null) {
				cdobj.standaloneDepth = n + 2;
			}

			cdobj = dobj.getChildByName ("spProgBar");
			if (cdobj != null) {
				cdobj.standaloneDepth = n + 2;
			}

			cdobj = dobj.getChildByName ("spStargod");
			if (cdobj != null) {
				cdobj.standaloneDepth = n + 2;
			}

			cdobj = dobj.getChildByName ("txtMax");
			if (cdobj != null) {
				cdobj.standaloneDepth = n + 2;
			}

			cdobj = dobj.getChildByName ("tipChange");
			cdobj.standaloneDepth = n + 4;

			if (m_mcGodEffect != null) {
				m_mcGodEffect.standaloneDepth = n + 3;
			}

			cdobj = dobj.getChildByName ("spriteStrong");
			cdobj.standaloneDepth = n + 4;
			
			cdobj = dobj.getChildByName ("txtDesc");
			cdobj.standaloneDepth = n + 5;

			cdobj = dobj.getChildByName ("spriteStrong/txtStrong");
			cdobj.standaloneDepth = n + 5;
    
			// Raises the shared flag that display order has changed, once all depths are set.
			DisplayObject.indexIsChanged = true;
		}
	}
}
