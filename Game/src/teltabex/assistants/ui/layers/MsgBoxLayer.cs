/*
 * Singleton layer whose container is named MsgBoxLayer. The constructor throws unless it is
 * reached through Instance, and dispose clears the static instance so the next Instance call
 * builds a new layer.
 */
using teltabex.display;

namespace teltabex.assistants.ui.layers{
	public class MsgBoxLayer : WLayer{
		static MsgBoxLayer m_instance;
		static bool m_bBuildabled = false;
		
		public MsgBoxLayer() : base("MsgBoxLayer"){
			if(m_bBuildabled)
			{
				m_instance = this;
			}else{
				throw new System.Exception("MsgBoxLayer是单例模式，请使用MsgBoxLayer.Instance获取该实例！");
			}
		}
		
		public static MsgBoxLayer Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new MsgBoxLayer();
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
