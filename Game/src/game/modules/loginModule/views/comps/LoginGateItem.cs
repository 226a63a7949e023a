/*
 * Gate list row that shows the gate's name entry, or empty text when the Hashtable lacks that key.
 */
using System.Collections;
using teltabex.assistants.ui.comps;

namespace game.modules.loginModule.views.comps
{
	public class LoginGateItem : WListItem
	{
		public UILabel txtName;
		
		public LoginGateItem()
		{
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			Hashtable data = (Hashtable)objParam;
			txtName.text = data["name"]+"";
		}
	}
}
