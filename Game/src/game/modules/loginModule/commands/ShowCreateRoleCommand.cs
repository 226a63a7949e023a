/*
 * Shows the create-role window first, then disposes the login window only when hasView reports it,
 * so this path works without one. The base execute runs last with the same parameter.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.commands;
using game.modules.loginModule.models;
using teltabex.components;
using teltabex.vo;
using game.modules.loginModule.views;

namespace game.modules.loginModule.commands
{
	public class ShowCreateRoleCommand : WCommand
	{
		public ShowCreateRoleCommand()
		{
		}
		
		public override void execute (object param = null)
		{
			CreateRoleWindow createRoleWin = (CreateRoleWindow)mvcCharge.fetchView("CreateRoleWindow");
			createRoleWin.show();

			if (mvcCharge.hasView("LoginWindow"))
			{
				LoginWindow loginWin = (LoginWindow)mvcCharge.fetchView("LoginWindow");
				loginWin.dispose();
			}

			base.execute(param);
		}
	}
}
