/*
 * On Start, gives this transform a uniform scale and rescales its UIPanel clip region on the other
 * axis. Detaching from the parent makes localScale equal the world scale, and in portrait the y
 * scale wins. For example, a world scale of (0.5, 1, 1) becomes 1 on every axis, and the clip
 * (0,0,100,200) becomes (0,0,200,200).
 */
using UnityEngine;

namespace teltabex.assistants.ui.utils{
	public class WCorrectPanelOfScaleForClip : MonoBehaviour {
		
		// Use this for initialization
		void Start ()
		{
			SetPanel();
		}

		void SetPanel()
		{
				Transform parent = this.transform.parent;
				UIPanel panel = this.transform.GetComponent<UIPanel>();
				this.transform.parent = null;
			
				float scale;
				float scalex;
				float scaley;

				if (Screen.height > Screen.width)
				{
					scale = transform.localScale.y;
					scalex = scale / transform.localScale.x;
					scaley = 1f;
				}
				else
				{
					scale = transform.localScale.x;
					scalex = 1f;
					scaley = scale / transform.localScale.y;
				}

				transform.localScale = new Vector3(scale, scale, scale);
				this.transform.parent = parent;
				
				panel.baseClipRegion = new Vector4(panel.baseClipRegion.x, panel.baseClipRegion.y, panel.baseClipRegion.z * scalex, panel.baseClipRegion.w * scaley);
		}
	}
}
