/*
 * Routes a bag item by its dataType: role or pet equipment opens RoleSwitchEquipWindow with the
 * item, and any other type goes to BagModel as a sale request.
 */
using teltabex.mvc;
using teltabex.commands;
using teltabex.vo;
using game.modules.bag.model.vo;
using game.modules.roleModule.model;
using game.modules.bag.model;

namespace game.modules.roleModule.commands{
	public class ScopeEquipCommand :WCommand{
		
		public ScopeEquipCommand (){}
		
		public override void execute (object param)
		{
			// param must be a BagItemVO, because dataType is read right after this cast.
			BagItemVO vo = param as BagItemVO;
			switch (vo.dataType) {
			case BagItemVO.EquipDataType.ROLE:
			case BagItemVO.EquipDataType.PET:
				sendCommand<OpenWindowCommand>(new WindowVO("RoleSwitchEquipWindow",vo));
				break;
			default:
				mvcCharge.fetchModel<BagModel>().requestSaleItem(vo);
				break;
			}
			base.execute (param);
		}

	}
}
