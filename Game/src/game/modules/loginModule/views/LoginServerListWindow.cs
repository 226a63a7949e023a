/*
 * Two-level server picker. Choosing a gate fills the server list with ConfigModel's valid servers
 * between the gate's begin and end numbers. Choosing a server sets LoginModel.serverForLogin,
 * which updates LoginWindow through its binding, and then closes the window.
 */
using System.Collections;
using game.common.utils;
using game.modules.config.models;
using game.modules.loginModule.models;
using teltabex.assistants.ui.comps;
using teltabex.mvc;
using teltabex.display;

namespace game.modules.loginModule.views
{
	public class LoginServerListWindow : WWindow
	{
		public WDynamicList listGates;
		public WDynamicList listServers;
		public ConfigModel m_cfgModel;
		
		public LoginServerListWindow()
		{
			
		}
		
		protected override void Awake()
		{
			base.Awake();
			m_cfgModel = mvcCharge.fetchModel<ConfigModel>();
			listServers.setArrangeMethod(-100,true);
			listServers.addItemSelectedListener(_onServerSelected);
			listGates.setArrangeMethod(-100,true);
			listGates.addItemSelectedListener(_onGateSelected);
		}
		
		/// <summary>
		/// Reloads the gates on each show and selects the first, so a gate is chosen as soon as the
		/// window opens.
		/// </summary>
		public override void show (object param = null)
		{
			base.show (param);
			listGates.setDataSource(m_cfgModel.getAllGates());
			listGates.selectedIndex = 0;
		}
		
		private void _onGateSelected(WListItem it)
		{
			//获取服务器列表
			Hashtable item = (Hashtable)it.data;
			// begin and end must parse as ints or int.Parse throws.
			ArrayList r = m_cfgModel.getValidSevers(int.Parse(item["begin"]+""),int.Parse(item["end"]+""));
			listServers.setDataSource(r);
		}
		
		private void _onServerSelected(WListItem it)
		{
			// A null item, as when the selection is cleared, is ignored; otherwise the list's
			// current selection is used.
			if(it != null)
			{
				_selecteServer();
			}
		}
		
		private void _selecteServer()
		{
			 mvcCharge.fetchModel<LoginModel>().serverForLogin = (Hashtable)listServers.selection.data;
			 hide();
		}
		
		public override void dispose ()
		{
			m_cfgModel = null;
			base.dispose ();
		}
	}
}
