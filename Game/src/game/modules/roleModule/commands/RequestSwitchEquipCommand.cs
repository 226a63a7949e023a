/*
 * Equips the given BagItemVO through RoleModel.tryUseEquip and hides RoleSwitchEquipWindow, but
 * only while that view is registered.
 */
using teltabex.mvc;
using game.modules.mainModule.model;
using teltabex.commands;
using teltabex.vo;
using game.modules.bag.model.vo;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.model;
using game.modules.roleModule.view;

namespace game.modules.roleModule.commands{
	public class RequestSwitchEquipCommand :WCommand
	{
		public RequestSwitchEquipCommand (){}
		public override void execute (object param)
		{
			if (mvcCharge.hasView("RoleSwitchEquipWindow")) 
			{
				BagItemVO vo = param as BagItemVO;
				RoleSwitchEquipWindow ew = mvcCharge.fetchView("RoleSwitchEquipWindow") as RoleSwitchEquipWindow;
				RoleModel roleModel = mvcCharge.fetchModel<RoleModel>();
				roleModel.tryUseEquip(vo);
				ew.hide();
				// base.execute runs only inside this branch, so with no window the command does
				// nothing.
				base.execute (param);
			}
			
		}
	}
}
