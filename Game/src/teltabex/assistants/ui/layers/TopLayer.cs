/*
 * The same singleton scheme for the layer named TopLayer: Instance raises the static build flag,
 * constructs, lowers the flag again, and returns the cached instance until dispose clears it.
 */
using teltabex.display;

namespace teltabex.assistants.ui.layers{
	public class TopLayer : WLayer{

		static TopLayer m_instance;
		static bool m_bBuildabled = false;
		
		public TopLayer() : base("TopLayer"){
			if(m_bBuildabled)
			{
				m_instance = this;
			}else{
				throw new System.Exception("TopLayer是单例模式，请使用TopLayer.Instance获取该实例！");
			}
		}
		
		public static TopLayer Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new TopLayer();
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
