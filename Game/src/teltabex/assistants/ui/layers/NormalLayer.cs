/*
 * Singleton layer with a UIWidget container named NormalLayer, sized from the static WLayer width
 * and height at construction. Instance creates it lazily, any other construction throws, and after
 * dispose Instance creates it again.
 */
using UnityEngine;
using teltabex.display;

namespace teltabex.assistants.ui.layers{
	public class NormalLayer : WLayer{

		static NormalLayer m_instance;
		static bool m_bBuildabled = false;
		
		public NormalLayer() : base("NormalLayer"){
			if(m_bBuildabled)
			{
				m_instance = this;
			}else{
				throw new System.Exception("NormalLayer是单例模式，请使用NormalLayer.Instance获取该实例！");
			}
		}
		
		public static NormalLayer Instance
		{
			get
			{

				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new NormalLayer();
					m_bBuildabled = false;
				}
				return m_instance;
			}
		}

		public override void dispose()
		{
			m_instance = null;

			base.dispose();
		}

	}
}
