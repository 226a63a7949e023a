using teltabex.mvc;
using teltabex.commands;
using teltabex.vo;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.view;
using game.modules.mainModule.model;

namespace game.modules.roleModule.commands{
	public class ShowShenHunCommand :WCommand
	{
		public ShowShenHunCommand (){}
		public override void execute (object param)
		{
			MainModel mainModel = mvcCharge.fetchModel<MainModel>();
			// A positive result is the level needed to open feature 27; zero or less means open,
			// and only then does the soul view open on its SHEN_HUN page.
			int level = mainModel.checkFunctionIsOpen(27);
			if (level > 0) {
				teltabex.assistants.ui.PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", level) + "[-]");
			}
			else {
				SoulView view = ((SoulView)mvcCharge.fetchView("SoulView"));
				view.show(SoulView.SHEN_HUN);
				view.setData(param as RoleListVO);
			}
			base.execute (param);
		}
	}
}
