/*
 * Bridges the game to an Android login/payment SDK. The static methods send requests by calling a
 * named Java method on the current Unity activity. The instance method message takes JSON strings
 * back, parses them and branches on the "method" field. A login result becomes a
 * PlatformLoginCallBackVO sent with AnZhiLoginResultCommand, a logout sends BackToLoginCommand,
 * and an error is only logged. The parsed JSON is kept in a field, so _getAnzhiUserInfo must run
 * after message has parsed it.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using game.modules.mainModule.commands;
using game.modules.platform.commands;
using teltabex.mvc;
using game.modules.platform.model.vo;

namespace Games.Scripts.anzhisdk
{
    public class AnZhiSdk : MonoBehaviour
    {
        /// <summary>
        /// Set by message on every call and read by _getAnzhiUserInfo, so its fields are those of
        /// the most recent JSON string.
        /// </summary>
        private JsonData m_loginBackJson;
		
		public static void initSDK()
		{
		}
		
		public static void platLogin()
		{
		    NGUIDebug.Log("anzhi login");
            callAndroidJava("loginSdk");
		}
		
		public static void exitSDK()
		{
            NGUIDebug.Log("anzhi exitSDK");
            callAndroidJava("exitSdk");
		}
		
		public void message(String jsonstr)
			{
				NGUIDebug.Log("调用AnZhi的APICallBack  message: jsonstr length=" + (jsonstr == null ? 0 : jsonstr.Length));
				
                try
				{
				    m_loginBackJson = JsonMapper.ToObject(jsonstr);
					NGUIDebug.Log("111");
                    String strMethod = m_loginBackJson["method"].ToString();
					NGUIDebug.Log("2222");
                    NGUIDebug.Log(" AnZhi_strMethod:" + strMethod);
                    // Any other method value falls through with no action.
                    switch (strMethod)
                    {
                        case "loginResult":
                            this._getAnzhiUserInfo();
                            break;
                        case "logoutResult":
                            this._onLogout();
                            break;
						case "error":
							this._onError(m_loginBackJson["info"].ToString());
                            break;
                    }
                    
                    
                    
                }
                catch (System.Exception ex)
                {
                    // Catches bad JSON and missing keys such as "method", "info" or the login
                    // fields, for the dispatched handlers too, logs them and swallows them.
                    NGUIDebug.Log("解析Json出错，错误=" + ex);
                }
				
		}

        private void _onLogout()
        {
			    MVCCharge.Instance.sendCommand<BackToLoginCommand>(null);
        }

		private void _onError(String p)
        {
			NGUIDebug.Log(" AnZhi平台返回错误:" , p);
		}
		
		private void _getAnzhiUserInfo()
	    {
            NGUIDebug.Log(" AnZhi平台返回:我也不知道");
            String strUid = m_loginBackJson["uid"].ToString(); // 用户uid
            String strSid = m_loginBackJson["sid"].ToString(); // 本次会话sid
            String strLoginName = m_loginBackJson["login_name"].ToString();   // user name
            String code_desc = m_loginBackJson["code_desc"].ToString();   // 返回码描述
            PlatformLoginCallBackVO p = new PlatformLoginCallBackVO();
            // Success depends only on whether code_desc contains the marker text. On failure the
            // VO carries just isSuccess false and no user data.
            if (code_desc.IndexOf("成功") > -1)
            {
                p.isSuccess = true;
                p.UserName = strLoginName;
                p.UserId = strUid;
                p.platLoginData = strSid;
            }
            else
            {
                p.isSuccess = false;
            }
            MVCCharge.Instance.sendCommand<AnZhiLoginResultCommand>(p);
	    }
		
		
	public static void submitExtendData(string datastr)
    {
        callAndroidJava("submitInfo", datastr);
    }

    static Dictionary<string, int> dn;
    
    public static void pay(String payinfo)
    {
        callAndroidJava("pay", payinfo);
    }

    private static void callAndroidJava(String methodName, params object[] args)
    {
        try
        {
            NGUIDebug.Log("调用AnZhi的API:" + methodName + " ,args:" + args);
            // Gets UnityPlayer's static currentActivity and invokes the named instance method on
            // it with args. Exceptions are logged and not rethrown, so callers get no failure
            // signal.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");      //调用java类 GetStatic静态变量
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call(methodName, args);
        }
        catch (System.Exception e)
        {
            NGUIDebug.Log("调用AnZhi的API:" + methodName + "出错:" + e.Message);
        }
    }
	
	
   	/// <summary>
	/// 回调.
    /// 这个函数主要是测试unityjava直接的通信 有时候amzi如果连接不上不会回调的 需要加一个这个函数看下是否能正常通信
	/// </summary>
	/// <param name="log">Log message.</param>
	public void logDebug(String log)
	{
        NGUIDebug.Log("OnAnzhiCallBack logDebug: msg=" + log);
	}
		
	}
}
