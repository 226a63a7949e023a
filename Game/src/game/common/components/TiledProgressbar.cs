/*
 * Shows progress as a tiled sprite whose width is size pixels per filled unit, up to MaxCout
 * units, with an optional percentage label. Awake requires a tiled UISprite on the same object and
 * throws otherwise.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using teltabex.assistants;

namespace game.common.components {
	public class TiledProgressbar : WComponent {
		private const string author = "此代码仅供Example Studio使用，在任何地方出现都是盗窃！by Sample Dev 2016/08/17";

		private UISprite mSprite;
		private int mCout;
		public int MaxCout = 10;
		public int size;
		
		public UILabel txtPrg;
		
		protected override void Awake ()
		{
			base.Awake ();
			if (this.transform.GetComponent<UISprite> () != null) {								
				mSprite = this.transform.GetComponent<UISprite> ();

				if (mSprite.type != UIBasicSprite.Type.Tiled) {
					throw new Exception ("TiledProgressbar组件中UISprite的Type不正确，应该为Tiled");
				}

				UIWidget wgt = GetComponent<UIWidget> ();
				if (wgt.pivot == UIWidget.Pivot.Center) {
					Debug.LogWarning("TiledProgressbar组件中Widget的Pivot是否设置正确？");
				}

				if (mSprite.flip != UIBasicSprite.Flip.Nothing) {
					Debug.LogWarning("TiledProgressbar组件中UISprite的Flip是否设置正确？");
				}
			} else {
				throw new Exception ("TiledProgressbar组件不正确，应该加上UISprite");
			}
		}
		
		public int Count {
			get {
				return mCout;
			}
			set {
				// Both size and MaxCout must be positive, or setting Count throws.
				if(size > 0 && MaxCout > 0){
					// Clamped to 0..MaxCout. With size 12 and MaxCout 10, Count = 4 gives width 48
					// and the label "40%", while Count = 15 stores 10.
					mCout = Math.Min(MaxCout, Math.Max(0, value));
					int width = size * mCout;
					mSprite.SetDimensions(width, (int)mSprite.localSize.y);
					if(txtPrg != null){
						txtPrg.text = ((float)mCout / (float)MaxCout) * 100  + "%";
					}
				}else{
					throw new Exception("TiledProgressbar组件设置不正确，请设定size与MaxCout的值");
				}
			}
		}
	}
}
