/*
 * Drives the whole sign-in sequence, from the chosen server to entering the game. requestLogin
 * snapshots the server and credentials and asks ConfigModel to load data. onDBReady then logs in
 * through a third-party platform or directly, and both paths meet in an HTTP call to the web login
 * center, whose reply gives the socket host and port. The socket's connected callback sends the
 * game LOGIN, and chained socket replies lead to role creation or role login, then a promotions
 * fetch, and finally EnterGameCommand. Fields carry state between these asynchronous steps, so
 * requestLogin must run first.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using game.common.commands;
using game.common.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.loginModule.commands;
using game.modules.mainModule.commands;
using game.service.data;
using game.service.http;
using game.service.protocols;
using game.service.socket;
using game.common.vo;
using game.common.utils;
using game.modules.config.models;
using game.modules.loginModule.commands;
using teltabex.vo;
using game.modules.platform.model;
using teltabex.assistants.ui;
using UnityEngine;
using teltabex.mvc;
using teltabex.assistants.ui.comps;
using LitJson;


namespace game.modules.loginModule.models
{
	public class LoginModel:BradaVikModel
	{
		/// <summary>
		/// Raw socket command id for the promotions request, registered in _initModel alongside the
		/// SocketCommands ids.
		/// </summary>
		const int GET_PROMOTIONS = 12001;
		
		/// <summary>
		/// Reply to the game LOGIN. Role creation and role login both reuse its UserId, so they
		/// need _onLogin to have succeeded first.
		/// </summary>
		MsgLoginResult m_msgLogin;
		MsgLoginData m_lgData;
		/// <summary>
		/// Character to enter, set either from the LOGIN reply or from a successful role creation.
		/// </summary>
		int m_nRoleId;
		
		string login_name;
		string login_pasw;
		PlatformModel m_platModel;
		/// <summary>
		/// Snapshot of serverForLogin taken in requestLogin. Later steps read its sid and name from
		/// here, so assigning another server mid-login does not change them.
		/// </summary>
		Hashtable m_objServer;
		
		Hashtable m_serverForLogin;
		/// <summary>
		/// Setting this fires the serverForLogin binding, which LoginWindow uses to refresh its
		/// server label and OK button. Null means no server is chosen.
		/// </summary>
		public Hashtable serverForLogin
		{
			get{return m_serverForLogin;}
			set{
				m_serverForLogin = value;
				updateBinding("serverForLogin");
			}
		}
		
		/// <summary>
		/// Web login center reply, kept so connectServer can reconnect to the same host and port
		/// after a disconnect.
		/// </summary>
		Hashtable m_webLoginResult;
		/// <summary>
		/// Role login reply, held until promotions arrive; its CharacterInfo is then handed to
		/// EnterGameCommand.
		/// </summary>
		MsgRoleLoginResult m_roleData;
		
		
		/// <summary>
		/// Wires the socket replies for each login stage and makes doLogin run whenever a socket
		/// connection attempt completes.
		/// </summary>
		protected override void _initModel()
		{
			base._initModel();
			m_platModel = mvcCharge.fetchModel<PlatformModel>();
			addSocketCallBack(SocketCommands.LOGIN,_onLogin);
			addSocketCallBack(SocketCommands.CREATE_ROLE,_onCreateRole);
			addSocketCallBack(SocketCommands.ROLE_LOGIN,_onRoleLogin);
			addSocketCallBack(GET_PROMOTIONS,_onGetPromotions);

			SocketService.Instance.setConnectedCallBack(doLogin);
		}
		
		public void requestLogin(string name,string pass)
		{
			// Refuses to start without a server. A server whose state is 0 is treated as under
			// maintenance, and a missing or non-numeric state makes int.Parse throw.
			if(serverForLogin == null)
			{
				MsgBox.alert(WLanguage.getText("没有选择可用的服务器"));
				return;
			}
			if(int.Parse(serverForLogin["state"]+"") == 0)
			{
				MsgBox.alert(WLanguage.getText("当前服务器正在维护，请重新选择其它服务器登录"));
				return;
			}
			
			login_name = name;
			login_pasw = pass;
			
			m_objServer = serverForLogin;
			
			// The flag given to loadDBConfig is the negation of isNotDev().
			bool useReleaseData = !m_platModel.isNotDev();
			mvcCharge.fetchModel<ConfigModel>().loadDBConfig(m_objServer,useReleaseData);
		}
		
		/// <summary>
		/// Continues after the data load. It installs the disconnect handler before any socket use;
		/// third-party platforms then log in first and report back through onPlatLogin, while
		/// others go straight to the web login center.
		/// </summary>
		public void onDBReady()
		{
			NGUIDebug.Log("LoginModel 数据库准备完毕", DateTime.Now);
			_socketSevice.setDisconnectedCallBack(_onDisconnect);
			
			if(m_platModel.is3rdPlat())
			{
				m_platModel.loginPlat();
			}
			else
			{
				_loginWebCenter();
			}
		}
		
		public void onPlatLogin()
		{
			NGUIDebug.Log("平台登录返回");
			_loginWebCenter();
		}
		
		/// <summary>
		/// Builds the web login request. Third-party platforms send their platform user id and
		/// optional login data, others send the typed name and password. Server, platform, device
		/// and a millisecond timestamp follow, and validate signs account, sid and timestamp.
		/// </summary>
		void _loginWebCenter()
		{
			sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"loginWebServer"));
			Hashtable data = new Hashtable();
			
			if(m_platModel.is3rdPlat())
			{
				data.Add("account",m_platModel.platUserLoginId);
				if(m_platModel.platLoginData != null)
				{
					data.Add("loginData",m_platModel.platLoginData);
				}
			}
			else
			{
				m_platModel.platUserLoginId = login_name;
				data.Add("account",login_name);
				data.Add("loginData",login_pasw);
			}
			data.Add("sid",m_objServer["sid"]+"");
			data.Add("pid",m_platModel.getCurrentPlatform());
			data.Add("subPid",m_platModel.platformSubId);
			data.Add("machineCode",Utils.getDUId());

			double currTimeMills = Utils.getTimeStamp(DateTime.Now);
			data.Add("currTimeMills",currTimeMills);
			// The signature reads the already-stringified values back out of data, so it hashes
			// exactly the text that is sent.
			data.Add("validate",_getValidateString(data["account"]+"",data["sid"]+"",data["currTimeMills"]+""));

			string strUrl = mvcCharge.fetchModel<ConfigModel>().getLoginUrl();
			HTTPSevice.Instance.send(strUrl,data,_onLoginWebCenter,HTTPSevice.DataType.JSON,null,true,3);
		}
		
		/// <summary>
		/// Computes MD5 over the fixed prefix followed by account, sid and timestamp, using bytes
		/// from Encoding.Default, and renders it as 32 hex digits. BitConverter.ToString yields
		/// pairs like "0A-FF", and removing the dashes gives "0AFF".
		/// </summary>
		string _getValidateString(string account,string sid,string currTimeMills)
		{
			string returnStr="";
			//使用MD5加密
			string str = "LOGIN_SIGN_SALT_PLACEHOLDER";
			string source=str+account+sid+currTimeMills;
            MD5 md5 = new MD5CryptoServiceProvider();
			byte[] t = Encoding.Default.GetBytes(source); 
			byte[] md5data = md5.ComputeHash(t);
			returnStr = BitConverter.ToString(md5data).Replace("-","");
			returnStr = returnStr.ToUpper();
			NGUIDebug.Log("组装后的MD5：",returnStr,"account:",account,"sid:",sid,"currTimeMills:",currTimeMills);
			return returnStr;
		}
		
		/// <summary>
		/// Hides the loading indicator, and only resultType "ok" continues; any other value is
		/// shown with platformErrorMsg and stops the chain. On success the reply is shared with
		/// PlatformModel, where doLogin later reads the userPlayer account.
		/// </summary>
		void _onLoginWebCenter(object objData)
		{
			sendCommand<ShowLoadingCommand>(null);
			Hashtable objResult = (Hashtable)(objData);
			string strResult = objResult["resultType"]+"";
			if(strResult != "ok")
			{
				MsgBox.alert(strResult + ":" + objResult["platformErrorMsg"],WLanguage.getText("登录失败"));
				return;
			}else{
				m_platModel.webLoginData = objResult;
				m_webLoginResult = objResult;
				connectServer();
			}
		}
		
		/// <summary>
		/// The port must parse as an int or int.Parse throws. The disconnect retry also calls this
		/// method.
		/// </summary>
		public void connectServer()
		{
			sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"loginConnectServer"));
			SocketService.Instance.connect(m_webLoginResult["host"]+"",int.Parse(m_webLoginResult["port"]+""));
		}
		
		/// <summary>
		/// Shows the disconnect message with a retry callback and relabels its OK button with the
		/// supplied text.
		/// </summary>
		private void _onDisconnect(string strMsg,string buttonLabel)
		{
			MsgBoxUI mui = MsgBox.alert(strMsg,"",_onDeicdeRetry);
			mui.setOKLabel(buttonLabel);
		}
		
		private void _onDeicdeRetry(int button,object objParams)
		{
			// Only a button value of 4 reconnects; any other value does nothing.
			if(button == 4)
			{
				connectServer();
			}
		}
		
		/// <summary>
		/// A failed connection only logs. Third-party platforms take account and password from the
		/// web reply's userPlayer and copy the same platform user id into the UC, 360 and 39
		/// structures; others use the typed credentials.
		/// </summary>
		private void doLogin(bool beSuccessed)
		{
			NGUIDebug.Log("与游戏服务链接完毕"+beSuccessed);
			if(beSuccessed)
			{
				sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"doLogin"));
				m_lgData = new MsgLoginData();
				m_lgData.MachineCode = Utils.getDUId();
				m_lgData.PlatformId = m_platModel.platId;
				if(m_platModel.is3rdPlat())
				{
					Hashtable data = (m_platModel.webLoginData["userPlayer"] as Hashtable);
					m_lgData.UserAccount = data["userId"]+"";
					m_lgData.UserPassWord = data["pwd"]+"";
					int pfsbId = m_platModel.platformSubId;
					m_lgData.PlatformSubId = pfsbId;
					
					m_lgData.UCPlatform = new StrucPlatformUC();
					m_lgData.UCPlatform.Sid = m_platModel.platUserLoginId;
					
					m_lgData.Platform360 = new StrucPlatform360();
					m_lgData.Platform360.Access_token = m_platModel.platUserLoginId;
					
					m_lgData.HuiZhong39Platform = new StrucPlatform39();
					m_lgData.HuiZhong39Platform.AuthorizationCode = m_platModel.platUserLoginId;
				}
				else
				{
					m_lgData.UserAccount = login_name;
					m_lgData.UserPassWord = login_pasw;
				}
				m_lgData.sid = m_objServer["sid"]+"";
				
				NGUIDebug.Log("发送登录游戏逻辑服务器:" + login_name + ":" + m_platModel.platUserLoginId);
				sendSocket(SocketCommands.LOGIN,m_lgData);
			}
		}
		
		/// <summary>
		/// Only the exact text "True" counts as success. It saves the credentials and the
		/// URL-escaped server name to PlayerPrefs, records the server with PlatformModel, then
		/// enters the existing character or opens role creation. Any other result closes the socket
		/// and shows the localized message.
		/// </summary>
		private void _onLogin(SocketReceivedCommandCell cell)
		{
			sendCommand<ShowLoadingCommand>(null);
			m_msgLogin = cell.getData<MsgLoginResult>();
			NGUIDebug.Log("登录游戏服务器返回:"+m_msgLogin.LoginResult);
			if(m_msgLogin.LoginResult == "True")
			{
				UnityEngine.PlayerPrefs.SetString("userName",m_lgData.UserAccount);
				UnityEngine.PlayerPrefs.SetString("passwords",m_lgData.UserPassWord);

				string strSName = m_objServer["name"]+"";
				// Escaping makes the name usable as a PlayerPrefs key, and the same escaped text
				// is what getDefaultServer later returns.
				strSName = WWW.EscapeURL(strSName);
				UnityEngine.PlayerPrefs.SetString("defaultServer",strSName);
				UnityEngine.PlayerPrefs.SetInt(strSName,1);
				UnityEngine.PlayerPrefs.Save();

				//缓存数据
				m_platModel.gameServer = m_objServer;
				m_platModel.loginData = m_lgData;
				m_platModel.recordServer(m_objServer["sid"]+"");
				m_platModel.recordLogin();
				if(m_msgLogin.HasRole == "True")
				{
					m_nRoleId = m_msgLogin.CharacterId;
					_requestRoleLogin();
				}
				else
				{
					m_platModel.recordCreateAccount();
					sendCommand<ShowCreateRoleCommand>(m_msgLogin);
				}
			}
			else
			{
				_socketSevice.close();
				MsgBox.alert(WLanguage.getText(m_msgLogin.ResultMsg),WLanguage.getText("登录失败"));
			}
		}

		/// <summary>
		/// Wraps each promotion row as a CPromotionVO keyed by id and hands the map to
		/// CPromotionDBModel. A repeated id makes Dictionary.Add throw, and the returned text is
		/// only the header line.
		/// </summary>
		private string _parsePromotions(List<StructPromotionConfig> cfg)
		{
			NGUIDebug.Log("收到服务器返回的前端活动配置表数据,条目数量:",cfg.Count);
			Dictionary<int,ObjectVO> result = new Dictionary<int, ObjectVO>();
			string strMsg = "得到服务器推送的活动:\n";
			foreach(StructPromotionConfig p in cfg)
			{
				result.Add(p.id,_convertToObjectVO<CPromotionVO>(p));
			}
			
			//解析
			CPromotionDBModel dbm = mvcCharge.fetchModel<CPromotionDBModel>();
			dbm.setOtherDataSource(result);
			return strMsg;
		}

		/// <summary>
		/// Applies the same conversion to rank reward rows and passes them to
		/// CActivityAwardDBModel; ids must be unique here too.
		/// </summary>
		private void _parsePromotionRank(List<StructPromotionRankAwardConfig> cfg)
		{
			NGUIDebug.Log("收到服务器返回的服务器活动排行奖励表数据,条目数量:",cfg.Count);
			Dictionary<int,ObjectVO> result = new Dictionary<int, ObjectVO>();
			foreach(StructPromotionRankAwardConfig r in cfg)
			{
				result.Add(r.id,_convertToObjectVO<CActivityAwardVO>(r));
			}
			
			CActivityAwardDBModel dbm = mvcCharge.fetchModel<CActivityAwardDBModel>();
			dbm.setOtherDataSource(result);
		}
		
		/// <summary>
		/// Copies every public property of the config object into a Hashtable keyed by property
		/// name and makes it the new VO's data. For example, a row with id 5 and name "a" gives
		/// {"id":5,"name":"a"}; fields that are not properties are left out.
		/// </summary>
		T _convertToObjectVO<T>(object objCfg) where T: ObjectVO,new()
		{
			T vo = new T();
			Hashtable data = new Hashtable();
			
			Type t = objCfg.GetType();
			System.Reflection.PropertyInfo[] ps = t.GetProperties();
			foreach(System.Reflection.PropertyInfo p in ps)
			{
				object v = p.GetValue(objCfg,null);
				string k = p.Name;
				data.Add(k,v);
			}
			vo.data = data;
			return vo;
		}
		
		/// <summary>
		/// Needs a prior successful LOGIN for m_msgLogin.UserId. Figure is the id of a CRoleDBModel
		/// entry whose sex and profession both match; if several match, the last one iterated wins,
		/// and if none match, Figure keeps its default.
		/// </summary>
		public void requestCreateRole(int id,string strName,int m_nSex)
		{
			MsgNewPlayerData data = new MsgNewPlayerData();
			data.UserId = m_msgLogin.UserId;
			data.Profession = id;
			data.NickName = strName;
			data.Sex = m_nSex;
			//--->>需要计算figure
			Dictionary<int,ObjectVO> roleVOs = mvcCharge.fetchModel<CRoleDBModel>().getCollection();
			foreach(KeyValuePair<int,ObjectVO> kv in roleVOs)
			{
				CRoleVO rvo = kv.Value as CRoleVO;
				if(rvo.sex == m_nSex && rvo.profession == id)
				{
					data.Figure = rvo.id;
				}
			}
			
			sendSocket(SocketCommands.CREATE_ROLE,data);
		}
		
		/// <summary>
		/// On success it enters the new character at once and then records the creation; otherwise
		/// it shows the localized failure message.
		/// </summary>
		private void _onCreateRole(SocketReceivedCommandCell cell)
		{
			MsgNewPlayerResult data = cell.getData<MsgNewPlayerResult>();
			if(data.Result == "True")
			{
				m_nRoleId = data.CharacterId;
				_requestRoleLogin();
				m_platModel.recordCreateRole();
			}else
			{
				MsgBox.alert(WLanguage.getText(data.Message),WLanguage.getText("创建角色失败"));
			}
		}
		
		private void _requestRoleLogin()
		{
			sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"_requestRoleLogin"));
			MsgRoleLoginData data = new MsgRoleLoginData();
			data.UserId = m_msgLogin.UserId;
			data.CharacterId = m_nRoleId;
			sendSocket(SocketCommands.ROLE_LOGIN,data);
		}
		
		/// <summary>
		/// On success it reports role level, id, name, server name and guild to the platform with
		/// zoneId fixed at 0, keeps the reply, and fetches promotions before entering the game.
		/// Failure closes the socket.
		/// </summary>
		private void _onRoleLogin(SocketReceivedCommandCell cell)
		{
			MsgRoleLoginResult data = cell.getData<MsgRoleLoginResult>();
			
			if(data.Result == "True")
			{
				// Hides the loading indicator here; _fetchPromotions shows a new one right after.
				sendCommand<ShowLoadingCommand>(null);
				MonoBehaviour.print("_onRoleLogin:"+data.CharacterInfo.NickName);

				JsonData eventInfo = new JsonData();
				eventInfo["roleLevel"]=data.CharacterInfo.Level+"";
				eventInfo["roleId"]=data.CharacterInfo.CharacterId+"";
				eventInfo["roleName"]=data.CharacterInfo.NickName;
				eventInfo["zoneId"]=0;
				eventInfo["zoneName"]=m_objServer["name"]+"";
				eventInfo["sociatyName"]=data.CharacterInfo.GuildName+"";
				m_platModel.submitExtendData(eventInfo);

				m_platModel.recordLevel(data.CharacterInfo.Level+"");
				
				m_roleData = data;
				
				_fetchPromotions();
			}
			else
			{
				_socketSevice.close();
				MsgBox.alert(WLanguage.getText("角色登录游戏失败"),WLanguage.getText("角色进入游戏失败"));
			}
		}

		void _fetchPromotions()
		{
			sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"fetchPromotions"));
			MsgGetPromotionsConfigData data = new MsgGetPromotionsConfigData();
			data.CharacterId = 0;
			sendSocket(GET_PROMOTIONS,data);
		}
		
		/// <summary>
		/// Only the exact text "FALSE" aborts with the server message. Any other result loads both
		/// promotion tables into their DB models before EnterGameCommand runs, so the promotion
		/// data is in place on entry.
		/// </summary>
		void _onGetPromotions(SocketReceivedCommandCell cell)
		{
			MsgGetPromotionsConfigResult d = cell.getData<MsgGetPromotionsConfigResult>();
			if(d.Result == "FALSE")
			{
				MsgBox.alert(WLanguage.getText(d.ResultMsg));
				return;
			}
			
			string strMsg = _parsePromotions(d.data);
			_parsePromotionRank(d.rankRewards);
			
			sendCommand<ShowLoadingCommand>(null);
			
			sendCommand<EnterGameCommand>(m_roleData.CharacterInfo);
		}
		
		/// <summary>
		/// Returns the URL-escaped server name saved by _onLogin, or an empty string when nothing
		/// was saved.
		/// </summary>
		public string getDefaultServer()
		{
			return UnityEngine.PlayerPrefs.GetString("defaultServer");
		}
		
		/// <summary>
		/// Unregisters the login, create-role and role-login handlers and clears the connected
		/// callback, so a later connection does not call back into this disposed model.
		/// </summary>
		public override void dispose ()
		{
			NGUIDebug.Log("释放资源LoginModel dispose");
			removeSocketCallBack(SocketCommands.ROLE_LOGIN,_onRoleLogin);
			removeSocketCallBack(SocketCommands.LOGIN,_onLogin);
			removeSocketCallBack(SocketCommands.CREATE_ROLE,_onCreateRole);
			
			SocketService.Instance.setConnectedCallBack(null);
			
			m_platModel = null;
			
			
			base.dispose();
		}
	}
}
