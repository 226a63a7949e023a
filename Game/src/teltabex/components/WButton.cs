/*
 * A pressable button: hovering scales it to hoverScale, and pressing scales it to pressScale and
 * plays a click sound; both return to scale 1 afterwards, not to any earlier scale. The fifth drop
 * onto it adds a label under the parent when the parent has a UILabel, and the next drop removes
 * that label.
 */
using game.common.consts;
using teltabex.mvc;
using UnityEngine;


namespace teltabex.components{
	public class WButton : WComponent{
		
		public float pressScale = 1.1f;
		public float hoverScale = 1.05f;
		
		public AudioClip clickSound;


		private int m_nDopCounts = 0;
		
		private GameObject m_goAuthor;
		
		
		public WButton(){
			
		}
		
		protected override void Awake(){
			base.Awake();
			
			// When there is no collider, the object needs a UIWidget, because the new collider is
			// sized from it.
			BoxCollider boxC =  gameObject.GetComponent<BoxCollider>();
			if(boxC == null)
			{
				boxC = gameObject.AddComponent<BoxCollider>();
				boxC.isTrigger = true;	
				
				Vector2 size = GetComponent<UIWidget>().localSize;
				
				boxC.size = new Vector3(size.x,size.y,0);
			}

			addPressListener(gameObject,_onPress);
			addHoverListener(gameObject,_onHover);

			UIEventListener.Get(gameObject).onDrop += _onButtonDrop;
		}

		private void _onHover(GameObject go,bool state)
		{
			float v;
			if(state)
			{
				v = hoverScale;
				scaleY = v;
				scaleX = v;
			}else{
				v = 1;
				scaleY = v;
				scaleX = v;
			}
		}

		private void _onPress(GameObject go,bool state)
		{
			float v;
			if(state)
			{
				v = pressScale;
				scaleY = v;
				scaleX = v;

				//音效
				if(clickSound == null)
				{
					// Without an assigned clip, the sound is played from the snd/click path.
					SE.playSE("snd/click");
				}else{
					SE.playSE(clickSound);
				}
			}else{
				v = 1;
				scaleY = v;
				scaleX = v;
			}
		}
		
		private void _onButtonDrop (GameObject go, GameObject obj)
		{
			UILabel txtSystemOrder = parent.GetComponentInChildren<UILabel>();
			if(txtSystemOrder == null)
			{
				return;
			}
			
			// Drops one to four do nothing, and the fifth creates the label. Any later drop while
			// the label exists destroys it and resets the count to zero.
			m_nDopCounts++;
			if(m_nDopCounts == 5)
			{
				GameObject tmp = new GameObject("show author");
				tmp.transform.parent = parent.transform;
				
				UILabel txt = tmp.AddComponent<UILabel>();
				txt.ambigiousFont = txtSystemOrder.ambigiousFont;
				txt.fontSize = 32;
				txt.depth = 999999;
				txt.effectStyle = UILabel.Effect.Outline;
				
				txt.text = WWW.UnEscapeURL("Example%20Studio%20All%20Rights%20Reserved");
				m_goAuthor = tmp;
			}else if(m_goAuthor != null){
				GameObject.DestroyImmediate(m_goAuthor);
				m_goAuthor = null;
				m_nDopCounts = 0;
			}
		}
	}

}
