/*
 * Plays a two-stage pop-in when a window with a DisplayObject wakes: it scales from 0 to 1.1 over
 * 0.2 s, then back to 1 with ease-out. The background and soft-clip panel are hidden during the
 * first stage. The background returns when the first stage finishes, and the panel returns when
 * the second finishes, after its WCorrectPanelOfScaleForClip component is recreated.
 */
using UnityEngine;
using teltabex.assistants;
using teltabex.assistants.ui.utils;
using teltabex.display;

namespace game.common.components {
    public class ScaleWindowComponent : MonoBehaviour {
        public UISprite bg;
        public UIPanel mSoftClipPanel;

        void Awake() {
            // Objects without a DisplayObject get no animation and keep their alpha.
            DisplayObject dis = this.GetComponent<DisplayObject>();

            if (dis != null) {
                if (mSoftClipPanel != null) {
                    mSoftClipPanel.alpha = 0;
                }

                TweenScale tws = GetComponent<TweenScale>();

                if (tws == null) {
                    tws = gameObject.AddComponent<TweenScale>();
                }

                tws.from = new Vector3(0, 0, 1);
                tws.to = new Vector3(1.1f, 1.1f, 1.1f);
                tws.duration = 0.2f;
                tws.method = UITweener.Method.Linear;
                tws.style = UITweener.Style.Once;
                EventDelegate.Add(tws.onFinished, _onFinished0);

                if (bg != null) {
                    bg.alpha = 0;
                }
            }
        }

        private void _onFinished0() {
            if (bg != null) {
                bg.alpha = 1f;
            }
            if (this.GetComponent<TweenScale>() != null) {
                // Destroyed immediately so that the only TweenScale left on the object is the
                // second stage.
                DestroyImmediate(this.GetComponent<TweenScale>());
            }

            TweenScale tws = gameObject.AddComponent<TweenScale>();

            tws.from = new Vector3(1.1f, 1.1f, 1.1f);
            tws.to = new Vector3(1f, 1f, 1f);
            tws.duration = 0.2f;
            tws.method = UITweener.Method.EaseOut;
            tws.style = UITweener.Style.Once;
            // Without a panel no second callback is registered, because _onFinished1 works on the
            // panel.
            if (mSoftClipPanel != null) {
                EventDelegate.Add(tws.onFinished, _onFinished1);
            }
        }

        private void _onFinished1() {
            // Any existing instance is destroyed first, so the panel ends with exactly one, added
            // after scaling settles.
            if (mSoftClipPanel.gameObject.GetComponent<WCorrectPanelOfScaleForClip>()) {
                DestroyImmediate(mSoftClipPanel.gameObject.GetComponent<WCorrectPanelOfScaleForClip>());
            }

            mSoftClipPanel.gameObject.AddComponent<WCorrectPanelOfScaleForClip>();

            mSoftClipPanel.alpha = 1f;
        }
    }
}
