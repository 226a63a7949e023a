/*
 * Starting the module shows the login window and opens the system notice window through
 * OpenWindowCommand. dispose tears down the login window, the create-role window and the login
 * model, each only if the framework reports having it, before the base dispose runs.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.vo;
using game.modules.loginModule.models;
using game.modules.loginModule.views;
using teltabex.commands;

namespace game.modules.loginModule
{
	public class LoginModule : WModule
	{
		public LoginModule()
		{
		}

		public override void startUp()
		{
			base.startUp();
			
			LoginWindow win = (LoginWindow)mvcCharge.fetchView("LoginWindow");
			win.show();

			sendCommand<OpenWindowCommand>(new WindowVO("SystemNoticeWindow"));
		}

		public override void dispose()
		{
			if (mvcCharge.hasView("LoginWindow"))
			{
				((IWSingleton)mvcCharge.fetchView("LoginWindow")).dispose();
			}
			
			if (mvcCharge.hasView("CreateRoleWindow"))
			{
				((IWSingleton)mvcCharge.fetchView("CreateRoleWindow")).dispose();
			}
			
			if (mvcCharge.hasModel<LoginModel>())
			{
				mvcCharge.fetchModel<LoginModel>().dispose();
			}
			base.dispose();
		}
	}
}
