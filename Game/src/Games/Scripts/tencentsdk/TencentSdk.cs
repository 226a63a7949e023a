/*
 * Bridges the game and an Android-side SDK. Static methods call Java methods by name on the
 * current Unity activity. The instance method message parses JSON replies into m_loginBackJson and
 * dispatches on their "method" field. Login replies become a PlatformLoginCallBackVO sent as
 * TencentLoginResultCommand, logout sends BackToLoginCommand, and a payment reply sends a loading
 * command and then a server-notify command. The private handlers read the field that message has
 * just set, so they only work when called from it.
 */
using System;
using LitJson;
using UnityEngine;
using Games.Scripts.vivosdk;
using Games.Scripts.tencentsdk;
using game.service.http;
using teltabex.mvc;
using game.modules.platform.commands;
using game.modules.platform.model.vo;
using game.common;
using teltabex.assistants.ui;

namespace Games.Scripts.tencentsdk
{
	public class TencentSdk : MonoBehaviour
	{	
		/// <summary>
		/// Holds the most recently parsed reply; it is overwritten on each message call and read by
		/// the handler that call dispatches to.
		/// </summary>
		private JsonData m_loginBackJson;

		public TencentSdk ()
		{
		}

		public static void initSDK ()
		{

		}

		public static void platLogin ()
		{	
			NGUIDebug.Log ("tencent login");			
			callAndroidJava ("loginSdk");			
		}

		public static void exitSDK ()
		{		
			NGUIDebug.Log ("tencent exitSDK");
			callAndroidJava ("exitSdk");			
		}

		public void message (string jsonstr)
		{					
			NGUIDebug.Log ("调用tencent的APICallBack  message");
			// A failure in parsing or in a handler, such as a missing key or a non-numeric value
			// given to int.Parse, is caught here and only logged; method values not in the switch
			// are ignored.
			try {				
				
				m_loginBackJson = JsonMapper.ToObject (jsonstr);
				NGUIDebug.Log ("111");
				string strMethod = m_loginBackJson ["method"].ToString ();
				NGUIDebug.Log ("2222");
				NGUIDebug.Log (" tencent_strMethod:" + strMethod);
				switch (strMethod) {		
				case "loginResult":
					_getTencentUserInfo ();
					break;
				case "logoutResult":
					_onLogout ();
					break;
				case "sdkPaySucc":
					sdkPaySucc();				
					break;
				case "error":
					_onError (m_loginBackJson ["info"].ToString ());
					break;
				}
			} catch (Exception ex) {
				NGUIDebug.Log ("解析Json出错，错误=" + ex);
			}
		}
		
		
		private void sdkPaySucc()
		{			
			int realMoney = int.Parse(m_loginBackJson["realMoney"].ToString());
			int payChannel = int.Parse(m_loginBackJson["payChannel"].ToString());
			int provideState = int.Parse(m_loginBackJson["provideState"].ToString());
			string extendInfo = m_loginBackJson["extendInfo"].ToString();
			string ysdkExtInfo = m_loginBackJson["ysdkExtInfo"].ToString();
			string retToString = m_loginBackJson["retToString"].ToString();
			bool isQQ = int.Parse(m_loginBackJson["isQQ"].ToString()) == 1 ? true : false;
			NGUIDebug.Log("sdkPaySucc 参数:"+realMoney+payChannel+provideState+extendInfo+ysdkExtInfo+retToString+isQQ);
			
			MVCCharge.Instance.sendCommand<game.common.commands.ShowLoadingCommand>();
			// The payload joins extendInfo, a literal 1 and ysdkExtInfo with '|', so extendInfo
			// "A" and ysdkExtInfo "B" give "A|1|B"; the loading command is sent before it.
			MVCCharge.Instance.sendCommand<game.modules.platform.commands.TencentPaySucc2ServerCommand>(extendInfo+"|"+"1"+"|"+ysdkExtInfo);
			
		}

		

		private void _onLogout ()
		{
			MVCCharge.Instance.sendCommand<game.modules.mainModule.commands.BackToLoginCommand> ();
		}

		private void _onError (string p)
		{
			NGUIDebug.Log (" 平台返回错误:", p);
		}

		private void _getTencentUserInfo ()
		{				
			string accessToken = m_loginBackJson ["accessToken"].ToString ();
			string payToken = m_loginBackJson ["payToken"].ToString ();
			string openid = m_loginBackJson ["openid"].ToString ();
			string pf = m_loginBackJson ["pf"].ToString ();
			string pf_key = m_loginBackJson ["pf_key"].ToString ();			
			int loginSucc = int.Parse (m_loginBackJson ["loginSucc"].ToString ());
			bool isQQ = int.Parse (m_loginBackJson ["isQQ"].ToString ()) == 1 ? true : false; 
			
			PlatformLoginCallBackVO vo = new PlatformLoginCallBackVO ();
			// Only a loginSucc of exactly 1 counts as success; otherwise the command is still
			// sent, with the user fields left unset.
			if (loginSucc == 1) {
				vo.isSuccess = true;
				vo.UserName = openid;
				vo.UserId = openid;				
				string spliter = "||||";
				// isQQ is a bool, so it is concatenated as "True" or "False": isQQ true, openid
				// "o1" and accessToken "t1" give "True||||o1||||t1".
				vo.platLoginData = isQQ + spliter + openid + spliter + accessToken;
			} else {
				vo.isSuccess = false;
			}
			
			MVCCharge.Instance.sendCommand<TencentLoginResultCommand> (vo);		
		}

		public static void submitExtendData(string datastr)
		{		
			callAndroidJava("submitInfo",datastr);
		}
		
		public static void pay(string payinfo)
		{	
			callAndroidJava("pay",payinfo);
		}

		private static void callAndroidJava (string methodName, params object[] args)
		{
			try {
				NGUIDebug.Log ("调用的API:" + methodName + " ,args:" + args);	
				AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");			
				// Calls the named Java method on UnityPlayer.currentActivity with args in order;
				// exceptions are logged and not rethrown, so callers such as pay get no sign of
				// failure.
				jo.Call (methodName, args);
			} catch (Exception ex) {
				NGUIDebug.Log ("调用的API:" + methodName + "出错:" + ex.Message);			
			}
			
		}

		public void logDebug(string log)
		{
			NGUIDebug.Log ("OnCallBack logDebug: msg=" + log);
		}
	}
}
