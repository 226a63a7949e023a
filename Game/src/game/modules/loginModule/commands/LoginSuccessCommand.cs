/*
 * After login, disposes the login window and shows the create-role window, then runs the base
 * execute with the same parameter.
 */
using teltabex.mvc;
using teltabex.display;
using game.modules.loginModule.views;
using game.modules.loginModule.models;
using teltabex.vo;
using teltabex.commands;

namespace game.modules.loginModule.commands
{
	public class LoginSuccessCommand : WCommand
	{
		public LoginSuccessCommand()
		{
		}

		public override void execute (object param = null)
		{
			LoginWindow loginWin = (LoginWindow)mvcCharge.fetchView("LoginWindow");
			loginWin.dispose();
			
			CreateRoleWindow createRoleWin = (CreateRoleWindow)mvcCharge.fetchView("CreateRoleWindow");
			createRoleWin.show();
			base.execute(param);
		}
	}
}
