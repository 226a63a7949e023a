/*
 * Holds the single PopLayer instance. Instance sets m_bBuildabled only around its own constructor
 * call, so the constructor throws when invoked anywhere else, and dispose nulls the instance so it
 * can be rebuilt later.
 */
namespace teltabex.assistants.ui.layers{

	public class PopLayer : WLayer{

		static PopLayer m_instance;
		static bool m_bBuildabled = false;
		
		public PopLayer() : base("PopLayer"){
			if(m_bBuildabled)
			{
				m_instance = this;
			}else{
				throw new System.Exception("PopLayer是单例模式，请使用PopLayer.Instance获取该实例！");
			}
		}
		
		public static PopLayer Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new PopLayer();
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
