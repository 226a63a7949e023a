/*
 * Opens SoulView on its QIANG_HUN page for the given role unless feature 26 is still locked. In
 * that case a red popup shows the level it opens at.
 */
using teltabex.mvc;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.view;
using game.modules.mainModule.model;

namespace game.modules.roleModule.commands{
	public class ShowQiangHunCommand :WCommand
	{
		public ShowQiangHunCommand (){}
		public override void execute (object param)
		{
			MainModel mainModel = mvcCharge.fetchModel<MainModel>();
			// A positive result is the required level, and zero or less means the feature is open.
			int level = mainModel.checkFunctionIsOpen(26);
			if (level > 0) {
				teltabex.assistants.ui.PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", level) + "[-]");
			}
			else {
				SoulView view = ((SoulView)mvcCharge.fetchView("SoulView"));
				view.show(SoulView.QIANG_HUN);
				view.setData(param as RoleListVO);
			}
			
			base.execute (param);
		}
	}
}
