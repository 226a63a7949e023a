/*
 * Server list row labelled through ConfigModel.getSeverName. Servers whose state is 0 stop taking
 * clicks, matching the maintenance check in LoginModel.requestLogin.
 */
using System.Collections;
using teltabex.assistants.ui.comps;
using game.modules.config.models;

namespace game.modules.loginModule.views.comps
{
	public class LoginServerItem : WListItem
	{
		public UILabel txtName;
		
		public LoginServerItem()
		{
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			Hashtable data = (Hashtable)objParam;
			ConfigModel cm = mvcCharge.fetchModel<ConfigModel>();
			txtName.text = cm.getSeverName(data);
			// A missing or non-numeric state makes int.Parse throw while the row is drawn.
			this.mouseEnabled = !(int.Parse(data["state"]+"") == 0);
		}
	}
}
