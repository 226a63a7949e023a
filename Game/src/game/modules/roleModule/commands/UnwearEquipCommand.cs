/*
 * Asks RoleModel to take off the equipment at the item's position. Role gear passes 1 and -1, pet
 * gear passes 2 and the selected role's id, and any other type sends no request.
 */
using teltabex.mvc;
using game.modules.bag.model.vo;
using game.service.data;
using game.modules.config.models;
using game.modules.roleModule.model;

namespace game.modules.roleModule.commands{
	public class UnwearEquipCommand :WCommand
	{
		public UnwearEquipCommand (){

		}
		public override void execute (object param)
		{
			BagItemVO vo = param as BagItemVO;
			SturctItemInfo item = vo.info;
			RoleModel RM = mvcCharge.fetchModel<RoleModel>();
			if(vo .dataType == BagItemVO.EquipDataType.ROLE){
				RM.requestUnwearEquip(vo.position,1,-1);
			}
			else if(vo .dataType == BagItemVO.EquipDataType.PET){
				// Pet gear needs its owner, taken from the role selected in RoleModel at the time
				// of the call.
				int roleId = RM.currentSelectedRole.RoleId;
				RM.requestUnwearEquip(vo.position,2,roleId);
			}
			
			base.execute (param);
		}
	}
}
