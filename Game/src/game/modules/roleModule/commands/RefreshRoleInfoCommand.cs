/*
 * Refreshes RoleWindow with the given RoleListVO if that view exists. It then chains
 * RefreshPetDetailCommand with the same value in both cases, keeping the pet detail in step.
 */
using teltabex.mvc;
using teltabex.commands;
using game.modules.roleModule.model;
using game.modules.roleModule.view;
using teltabex.vo;
using game.modules.mainModule.model;
using game.modules.roleModule.model.vo;

namespace game.modules.roleModule.commands{
	public class RefreshRoleInfoCommand :WCommand
	{
		public RefreshRoleInfoCommand (){}
		public override void execute (object param)
		{
			if(mvcCharge.hasView("RoleWindow"))
				((RoleWindow)mvcCharge.fetchView("RoleWindow")).refreashRole((RoleListVO)param);
			// 同步刷新精灵详细接口
			sendCommand<RefreshPetDetailCommand>((RoleListVO)param);
			base.execute (param);
		}
	}
}
