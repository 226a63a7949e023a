/*
 * Runs after a devour: it always shows the completion popup, then, only if the devour window is
 * registered, passes the StructGodBeast param to that window's refresh before the base execute.
 */
using game.modules.godMonster.views;
using game.service.data;

using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.godMonster.command
{
	public class RefreshGodMonsterDevourWindowCommand : WCommand
	{
		public RefreshGodMonsterDevourWindowCommand()
		{
		}
		
		override public void execute(object param)
		{
			PopUpTextManager.getInstance().add(WLanguage.getText("吞噬完成！"));
			if (mvcCharge.hasView("GodMonsterDevourWindow")) {
				GodMonsterDevourWindow dev = mvcCharge.fetchView("GodMonsterDevourWindow") as GodMonsterDevourWindow;
				dev.refresh((StructGodBeast)param);
			}
			base.execute(param);
		}
	}
}
