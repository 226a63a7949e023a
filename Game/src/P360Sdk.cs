/*
 * Drives a login and payment SDK through the Android activity and finishes login with an HTTP
 * lookup. On a loginResult reply, _get360UserInfo appends the reply's data value to a user-info
 * URL and loads it. The callback _onUserId stores the returned id in a static field, then sends
 * the original login JSON as P360LoginResultCommand. Both pay methods read that static id, so they
 * depend on a completed login.
 */
using UnityEngine;
using System;
using System.Collections;
using LitJson;
using game.service.http;
using teltabex.mvc;
using game.modules.platform.commands;
using game.common.commands;
public class P360Sdk : MonoBehaviour
{
	/// <summary>
	/// Prefix to which the login reply's data value is appended, followed by a query for the id,
	/// name, nick, sex and area fields.
	/// </summary>
	public static string DEMO_APP_SERVER_URL_GET_USER = "https://openapi.360.cn/user/me?access_token=";

	/// <summary>
	/// Static, so it is shared by all instances and read by the static pay methods; it stays null
	/// until _onUserId runs.
	/// </summary>
	private static string m_strP360UserId;

	private JsonData m_loginBackJson;

	public P360Sdk ()
	{
	}

	public void message (string jsonstr)
	{	
		NGUIDebug.Log ("On360CallBack  message");
		m_loginBackJson = JsonMapper.ToObject (jsonstr);
		// There is no try/catch here, so malformed JSON or a missing method key throws to the
		// caller.
		string strMethod = m_loginBackJson ["method"].ToString ();
		switch (strMethod) {		
		case "loginResult":
				_get360UserInfo ();
				break;    
		case "error":
				_onError (m_loginBackJson ["info"].ToString ());
				break;
		}
	}

	private void _onError (string p)
	{
		NGUIDebug.Log (" 360平台返回错误:", p);
		// Besides logging, errors are forwarded as P360ErrorCommand carrying the info text.
		MVCCharge.Instance.sendCommand<P360ErrorCommand> (p);
	}

	private void _get360UserInfo ()
	{				
		string url = DEMO_APP_SERVER_URL_GET_USER + m_loginBackJson ["data"] + "&fields=id,name,nick,sex,area";		
		HTTPSevice.Instance.loadData (url, game.service.http.HTTPSevice.DataType.JSON, new HTTPSevice.HTTPCallBackDelegate (_onUserId));
	}

	private void _onUserId (object objData)
	{
		Hashtable hash = (Hashtable)objData;
		// Appending string.Empty turns the id into a string, and a missing id into an empty
		// string.
		m_strP360UserId = hash ["id"] + string.Empty;		
		NGUIDebug.Log ("on360 user id:", m_strP360UserId, "name:", hash ["name"], "nick:", hash ["nick"]);
		MVCCharge.Instance.sendCommand<P360LoginResultCommand> (m_loginBackJson);
	}

	public void logDebug (string strMsg)
	{
		NGUIDebug.Log ("On360CallBack  logDebug: msg=" + strMsg);
	}

	public static void initSDK (bool isLandscape = false)
	{
		callAndroidJava ("unityCallInit", isLandscape);
	}

	public static void doLogin ()
	{
		callAndroidJava ("unityCallSdkLogin");
	}

	public static void exitSDK ()
	{
		callAndroidJava ("unityCallSdkQuit");
	}

	public static void fixedPay (string strMoneyAmount, string strProductName, string strProductId, string strNotifyUri, string strAppName, string strAppUserName, string strAppUserId, string strAppOrderId)
	{
		callAndroidJava ("unityCallSdkPay", m_strP360UserId, strMoneyAmount, strProductName, strProductId, strNotifyUri, strAppName, strAppUserName, strAppUserId, strAppOrderId, string.Empty, string.Empty);
	}

	public static void unfixedPay (string strProductName, string strProductId, string strNotifyUri, string strAppName, string strAppUserName, string strAppUserId, string strAppOrderId)
	{		
		// Calls the same Java method as fixedPay, with the amount slot fixed at "0".
		callAndroidJava ("unityCallSdkPay", m_strP360UserId, "0", strProductName, strProductId, strNotifyUri, strAppName, strAppUserName, strAppUserId, "0", string.Empty, string.Empty);
	}

	private static void callAndroidJava (string methodName, params object[] args)
	{
		try {
			NGUIDebug.Log ("调用360的API:" + methodName + " ,args:" + args);	
			AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");			
			jo.Call (methodName, args);
		} catch (Exception ex) {
			NGUIDebug.Log ("调用360的API:" + methodName + "出错:" + ex.Message);			
		}

	}
}
