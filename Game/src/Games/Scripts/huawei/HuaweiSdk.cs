/*
 * Bridges the game to an Android SDK layer through the current Unity activity, calling Java
 * methods by name and receiving JSON messages back through message. Each message carries a
 * "method" field. A login result becomes a PlatformLoginCallBackVO sent as a command, while logout
 * and user switch both return the game to login. Exiting asks for confirmation first.
 */
using LitJson;

using System;
using UnityEngine;

using game.modules.mainModule.commands;
using teltabex.mvc;
using teltabex.assistants.ui;
using game.modules.platform.commands;
using game.modules.platform.model.vo;

namespace Games.Scripts.huawei
{
	public class HuaweiSdk : MonoBehaviour
	{
		private JsonData m_loginBackJson;
		public HuaweiSdk ()
		{
		}

		public static void initSDK(){

		}

		public static void platLogin(){
			NGUIDebug.Log("huawei login");
			callAndroidJava ("loginSdk");
		}
		public static void exitSDK(){
			if(!msgBoxIsShow){
				msgBoxIsShow = true;
				MsgBox.ask("即将退出游戏，是否确认？","温馨提示",_doQuit);
			}
		}
		/// <summary>
		/// Set when the quit dialog opens and cleared only when it is dismissed without quitting,
		/// so repeated presses show a single dialog.
		/// </summary>
		static bool msgBoxIsShow = false;//防止连续多次点击退出键

		private static void _doQuit(int button,object objParams)
		{
			// Button 2 quits; any other button lets the dialog open again.
			if(button == 2)
			{
				NGUIDebug.Log("huawei exitSDK");
				UnityEngine.Application.Quit();
			}else
			{
				msgBoxIsShow = false;
			}
		}

		public void message(string jsonstr){//接收返回登录消息
			NGUIDebug.Log("调用huawei的APICallBack  message: jsonstr="+jsonstr);
			// A parse error or a missing "method" or "info" key lands in the catch and is only
			// logged; method values not listed below are ignored.
			try{
				m_loginBackJson = JsonMapper.ToObject(jsonstr);
				NGUIDebug.Log("111");
				string strMethod = m_loginBackJson["method"].ToString();
				NGUIDebug.Log("2222");
				NGUIDebug.Log(" huawei_strMethod:"+strMethod);
				switch(strMethod){
				case "loginResult":
					_getHuaweiUserInfo();
					break;
				case "logoutResult":
					_onLogout();
					break;
				case "error":
					string error_Info = m_loginBackJson["info"].ToString();
					_onError(error_Info);
					break;
				case "switchUser":
					_onLogout();
					break;
				}
			}catch(Exception e){
				NGUIDebug.Log("解析Json出错，错误="+e);
			}
		}

		public void logDebug(string log){//调试log
			NGUIDebug.Log("On调用huawei的APICallBack logDebug: msg="+log);
		}

		private void _onLogout(){
			MVCCharge.Instance.sendCommand<BackToLoginCommand>();
		}

		private void _onError(string p)
		{
			NGUIDebug.Log(" huawei平台返回错误:", p);
		}

		private void _getHuaweiUserInfo()
		{
			NGUIDebug.Log(" huawei平台返回:我也不知道");
			// Expects userID, userName and accesstoken in the last parsed message; the access
			// token goes into platLoginData.
			string strId =m_loginBackJson["userID"].ToString();
			string uName =m_loginBackJson["userName"].ToString();
			
			PlatformLoginCallBackVO palvo = new PlatformLoginCallBackVO();
			palvo.isSuccess = true;
			palvo.UserName = uName;
			palvo.UserId = strId;
			palvo.platLoginData = m_loginBackJson["accesstoken"].ToString();
			MVCCharge.Instance.sendCommand<HuaweiLoginResultCommand>(palvo);
		}

		public static void submitExtendData(string datastr){
			callAndroidJava("submitInfo",datastr);
		}

		public static void pay(string payinfo){
			callAndroidJava("pay",payinfo);
		}

		private static void callAndroidJava(string methodName, params object[] args){
			try {
				NGUIDebug.Log ("调用huawei的API:" + methodName + " ,args:" + args);
				
				// Every outgoing call goes through UnityPlayer.currentActivity, so the named
				// method must exist on that activity; failures are caught and logged, not
				// rethrown.
				AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
				jo.Call(methodName,args);
			} catch (Exception e) {
				NGUIDebug.Log("调用huawei的API:"+ methodName + "出错:" + e.Message);
			}
		}
	}
}
