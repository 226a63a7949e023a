/*
 * Passes its parameter to RoleInfoWindow.refreshPetInfo when that view is registered; otherwise
 * nothing is refreshed.
 */
using teltabex.mvc;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.view;

namespace game.modules.roleModule.commands{
	public class RefreshPetDetailCommand :WCommand
	{
		public RefreshPetDetailCommand (){}

		public override void execute (object param)
		{
			if(mvcCharge.hasView("RoleInfoWindow")){
				((RoleInfoWindow)mvcCharge.fetchView("RoleInfoWindow")).refreshPetInfo(param);
			}
			
			base.execute (param);
		}
	}
}
