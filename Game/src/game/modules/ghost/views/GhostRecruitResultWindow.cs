using game.modules.ghost.model.vo;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// Shows recruited spirits and items (a GhostRecruitResultVO[]) as cards that pop in one after
	/// another.
	/// </summary>
	public class GhostRecruitResultWindow : WWindow
	{
		public WList listItems;

		public GhostRecruitResultWindow()
		{
		}

		public override void show(object param = null)
		{
			base.show(param);
			GhostRecruitResultVO[] results = param as GhostRecruitResultVO[];
			listItems.setDataSource(results ?? new GhostRecruitResultVO[0]);
		}
	}
}
