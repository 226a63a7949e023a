/*
 * Lazily created TipLayer singleton. Constructing it outside Instance throws because the static
 * flag is false; after dispose the static field is cleared and Instance returns a fresh layer.
 */
using teltabex.display;

namespace teltabex.assistants.ui.layers{

	public class TipLayer : WLayer{

		static TipLayer m_instance;
		static bool m_bBuildabled = false;
		
		public TipLayer() : base("TipLayer"){
			if(m_bBuildabled)
			{
				m_instance = this;
			}else{
				throw new System.Exception("TipLayer是单例模式，请使用TipLayer.Instance获取该实例！");
			}
		}
		
		public static TipLayer Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new TipLayer();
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
