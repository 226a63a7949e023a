/*
 * Fetches the help window and shows it with the command parameter, such as the 10014 the tower
 * window sends, then runs the base execute.
 */
using teltabex.mvc;
using teltabex.display;
using game.modules.loginModule.views;
using game.modules.loginModule.models;
using teltabex.vo;
using teltabex.commands;
using game.modules.mainModule.views;
using Object = System.Object;

namespace game.modules.loginModule.commands
{
	public class ShowHelpWindowCommand : WCommand
	{
		public ShowHelpWindowCommand()
		{
		}

		public override void execute (object param = null)
		{
			HelpWindow help = (HelpWindow)mvcCharge.fetchView("HelpWindow");
			help.show(param);

			base.execute(param);
		}
	}
}
