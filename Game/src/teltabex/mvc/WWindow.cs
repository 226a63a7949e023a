using System.Collections.Generic;
using teltabex.display;
using teltabex.assistants.ui.layers;

namespace teltabex.mvc
{
	/// <summary>
	/// A view shown in a layer. hide keeps it for the next show unless disposeOnHide is set.
	/// </summary>
	public class WWindow : WView
	{
		/// <summary>
		/// The windows now shown, in the order they were shown.
		/// </summary>
		public static List<WWindow> winsOnShow = new List<WWindow>();

		/// <summary>
		/// The parameter of the last show.
		/// </summary>
		protected object dataFromShow;

		protected bool disposeOnHide = false;

		private bool m_bShow;

		public bool isShow
		{
			get
			{
				return m_bShow;
			}
		}

		/// <summary>
		/// Puts the window on top of its layer and makes it visible.
		/// </summary>
		public virtual void show(object param = null)
		{
			dataFromShow = param;
			_addToDisplay();
			visible = true;
			m_bShow = true;
			winsOnShow.Remove(this);
			winsOnShow.Add(this);
		}

		/// <summary>
		/// Adding again moves the window above its siblings.
		/// </summary>
		protected virtual void _addToDisplay()
		{
			PopLayer.Instance.add(this);
		}

		public virtual void hide()
		{
			m_bShow = false;
			winsOnShow.Remove(this);
			visible = false;
			sendCommand<game.modules.guide.commands.CheckGuideCommand>();
			if (disposeOnHide)
			{
				dispose();
			}
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			if (objTarget.name == "bnClose")
			{
				hide();
			}
		}

		public override void dispose()
		{
			m_bShow = false;
			winsOnShow.Remove(this);
			base.dispose();
		}
	}
}
