/*
 * Base for the UI layers: each wraps a DisplayObject container named after the layer. The
 * container is sized or scaled from static values shared by all layers. The first add call applies
 * the shared scale before the child is attached.
 */
using teltabex.display;
using UnityEngine;


namespace teltabex.assistants.ui.layers{
	public abstract class WLayer{
		
		/// <summary>
		/// Set width and height before constructing a layer without a panel, and set scale before
		/// its first add, because these are read only at those moments.
		/// </summary>
		public static float scale;
		
		public static int width;

		public static int height;
		
		DisplayObject m_cnt;
		
		bool m_bAdjustSize;
		
		public WLayer(string strName,bool needPanel = false){
			m_cnt = DisplayObject.Create(strName);
			m_cnt.standaloneDepth = 0;

			if(needPanel)
				m_cnt.gameObject.AddComponent<UIPanel>();
			else{
				UIWidget tmp = m_cnt.gameObject.AddComponent<UIWidget>();
				tmp.width = width;
				tmp.height = height;
			}
			
			m_bAdjustSize = true;
		}
		
		public DisplayObject container{
			get{
				return m_cnt;
			}
		}
		
		public void add(DisplayObject obj)
		{
			if(m_bAdjustSize){
				m_bAdjustSize = false;
				
				_doAdjustSize();
			}
			container.addChild(obj);
		}
		
		public void add(GameObject obj)
		{
			if(m_bAdjustSize){
				m_bAdjustSize = false;
				
				_doAdjustSize();
			}
			
			container.addChildGameObject(obj);
		}

		protected virtual void _doAdjustSize()
		{
			m_cnt.transform.localScale = new Vector3(scale,scale,1);
		}

		public virtual void dispose()
		{
			m_cnt = null;
		}
	}
}
