/*
 * Forwards its param to the god monster window's Refresh when that view is registered, then runs
 * the base execute; with no window, only the base step runs.
 */
using game.modules.godMonster.views;
using game.service.data;

using teltabex.mvc;

namespace game.modules.godMonster.command
{
	public class RefreshGodMonsterWindowCommand : WCommand
	{
		public RefreshGodMonsterWindowCommand()
		{
		}
		
		override public void execute(object param)
		{
			if (mvcCharge.hasView("GodMonsterWindow")) {
				GodMonsterWindow wind = mvcCharge.fetchView("GodMonsterWindow") as GodMonsterWindow;
				wind.Refresh(param);
			}
			base.execute(param);
		}
	}
}
