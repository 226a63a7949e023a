/*
 * Bridges the game and another Android SDK in the same way, with an explicit InitSDK call. message
 * parses JSON replies into m_loginBackJson and dispatches loginResult, logoutResult and error.
 * Unlike TencentSdk there is no payment reply case and no loginSucc check, so every loginResult
 * reply is reported as a successful login.
 */
using System;
using LitJson;
using UnityEngine;
using Games.Scripts.vivosdk;
using game.service.http;
using teltabex.mvc;
using game.modules.platform.commands;
using game.modules.platform.model.vo;

namespace Games.Scripts.vivosdk
{
	public class VivoSdk : MonoBehaviour
	{	
		private JsonData m_loginBackJson;

		public VivoSdk ()
		{
		}

		public static void initSDK ()
		{
			NGUIDebug.Log ("vivo initSDK");
			callAndroidJava ("InitSDK");
		}

		public static void platLogin ()
		{	
			NGUIDebug.Log ("vivo login");			
			callAndroidJava ("loginSdk");			
		}

		public static void exitSDK ()
		{		
			NGUIDebug.Log ("vivo exitSDK");
			callAndroidJava ("exitSdk");			
		}

		public void message (string jsonstr)
		{					
			NGUIDebug.Log ("调用vivo的APICallBack  message");
			// Exceptions from parsing or from the handlers, for example a reply without an
			// authtoken key, are caught and logged; unknown method values do nothing.
			try {				
				
				m_loginBackJson = JsonMapper.ToObject (jsonstr);
				NGUIDebug.Log ("111");
				string strMethod = m_loginBackJson ["method"].ToString ();
				NGUIDebug.Log ("2222");
				NGUIDebug.Log (" vivo_strMethod:" + strMethod);
				switch (strMethod) {		
				case "loginResult":
					_getvivoUserInfo ();
					break;
				case "logoutResult":
					_onLogout ();
					break;
				case "error":
					_onError (m_loginBackJson ["info"].ToString ());
					break;
				}
			} catch (Exception ex) {
				NGUIDebug.Log ("解析Json出错，错误=" + ex);
			}
		}
		
		private void _onLogout ()
		{
			MVCCharge.Instance.sendCommand<game.modules.mainModule.commands.BackToLoginCommand> ();
		}

		private void _onError (string p)
		{
			NGUIDebug.Log (" vivo平台返回错误:", p);
		}

		private void _getvivoUserInfo ()
		{		
			NGUIDebug.Log (" vivo登陆完成 平台返回");		
			
			string authtoken = m_loginBackJson ["authtoken"].ToString ();
			string openid = m_loginBackJson ["openid"].ToString ();
			string name = m_loginBackJson ["name"].ToString ();
			
			PlatformLoginCallBackVO vo = new PlatformLoginCallBackVO ();
			// Success is set unconditionally; name fills UserName, openid fills UserId, and the
			// raw authtoken is passed on as platLoginData with no separators.
			vo.isSuccess = true;
			vo.UserName = name;
			vo.UserId = openid;
			vo.platLoginData = authtoken;
			
			MVCCharge.Instance.sendCommand<VivoLoginResultCommand> (vo);		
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
				NGUIDebug.Log ("调用vivo的API:" + methodName + " ,args:" + args);	
				AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");			
				// The activity is looked up anew on each call; a failed lookup or call is logged
				// and not rethrown.
				jo.Call (methodName, args);
			} catch (Exception ex) {
				NGUIDebug.Log ("调用vivo的API:" + methodName + "出错:" + ex.Message);			
			}
			
		}

		public void logDebug(string log)
		{
			NGUIDebug.Log ("OnvivoCallBack logDebug: msg=" + log);
		}
	}
}
