using teltabex.assistants.ui.layers;

namespace teltabex.mvc
{
	/// <summary>
	/// A full-screen window in the normal layer; showing one hides the one shown before.
	/// </summary>
	public class WExclusionaryWindow : WWindow
	{
		private static WExclusionaryWindow m_current;

		public override void show(object param = null)
		{
			if (m_current != null && m_current != this && !m_current.disposed)
			{
				m_current.hide();
			}
			m_current = this;
			base.show(param);
		}

		protected override void _addToDisplay()
		{
			NormalLayer.Instance.add(this);
		}

		public override void hide()
		{
			if (m_current == this)
			{
				m_current = null;
			}
			base.hide();
		}

		public override void dispose()
		{
			if (m_current == this)
			{
				m_current = null;
			}
			base.dispose();
		}
	}
}
