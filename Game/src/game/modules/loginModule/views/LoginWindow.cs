/*
 * Login screen. It fills in the name and password that LoginModel saved after a successful login
 * and restores the last server through the model's serverForLogin binding. Clicking OK hands the
 * credentials to LoginModel.requestLogin.
 */
using System.Collections;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.loginModule.models;
using game.modules.platform.model;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using UnityEngine;

namespace game.modules.loginModule.views
{
	public class LoginWindow : WWindow
	{
		LoginModel loginModel;
		public UILabel txtName;
		public UILabel txtServer;
		public UIInput txtPass;
		public UISprite spTest;
		public UISprite spPublish;
		public WButton bnOK;
		ArrayList m_arServers;
		public UILabel txtVer;
		
		public UILabel txtLog;

		public LoginWindow():base()
		{
			
		}
		/// <summary>
		/// The binding is added here, before show sets serverForLogin, so the first assignment
		/// already updates the label and button.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			txtName.text = UnityEngine.PlayerPrefs.GetString("userName");
			txtPass.value = UnityEngine.PlayerPrefs.GetString("passwords");
			
			loginModel = mvcCharge.fetchModel<LoginModel>();
			loginModel.addDataBinding(_onSetServerForLogin,"serverForLogin");
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			ConfigModel cfgModel = mvcCharge.fetchModel<ConfigModel>();

			PlatformModel platModel = mvcCharge.fetchModel<PlatformModel>();
			// Third-party platforms show the publish badge, others the test badge.
			if(platModel.is3rdPlat())
			{
				spPublish.gameObject.SetActive(true);
				spTest.gameObject.SetActive(false);
			}else
			{
				spPublish.gameObject.SetActive(false);
				spTest.gameObject.SetActive(true);
			}

			// The saved escaped name goes to ConfigModel to find the matching server, and
			// assigning the result fires _onSetServerForLogin.
			string strDefaultServer = loginModel.getDefaultServer();
			loginModel.serverForLogin = cfgModel.getDefaultServer(strDefaultServer);
			
			// The version text reads v_<platId>:<currentVersion>-<versionNeed>, so platId 3 with
			// versions 1.2 and 1.0 shows v_3:1.2-1.0.
			string pid = "v_"+platModel.platId;
			txtVer.text = pid+":"+cfgModel.currentVersion+"-"+cfgModel.versionNeed;
		}
		
		/// <summary>
		/// With no server, the OK button stops taking clicks and the label asks for a choice;
		/// otherwise the label shows the configured server name.
		/// </summary>
		private void _onSetServerForLogin (object objData)
		{
			if(loginModel.serverForLogin == null)
			{
				bnOK.mouseEnabled = false;
				txtServer.text = WLanguage.getText("请选择服务器");
			}else
			{
				bnOK.mouseEnabled = true;
				ConfigModel cfgModel = mvcCharge.fetchModel<ConfigModel>();
				txtServer.text = cfgModel.getSeverName(loginModel.serverForLogin);
			}
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
			case "bnOK":
				_readyLogin();
				break;
			case "bnSelectServer":
				sendCommand<OpenWindowCommand>(new WindowVO("LoginServerListWindow"));
				break;
			// Clicking the version text shows the device id that login requests send as
			// machineCode.
			case "txtVer":
				MsgBox.alert(Utils.getDUId(),WLanguage.getText("设备标识"));
				break;
			}
		}
		
		private void _readyLogin()
		{
			loginModel.requestLogin(txtName.text,txtPass.value);
		}
		
		/// <summary>
		/// Removes the binding so later serverForLogin changes don't reach this disposed window.
		/// </summary>
		public override void dispose ()
		{
			loginModel.removeDataBinding(_onSetServerForLogin,"serverForLogin");
			loginModel = null;
			base.dispose ();
		}
	}
}
