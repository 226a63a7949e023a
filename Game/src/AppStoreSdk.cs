/*
 * Runs iOS login and in-app purchase through the native wrappers in IOSLib and AppStoreLib, and
 * turns native replies into MVC commands. Awake stores this GameObject's name in a static field,
 * and initSDK passes that name to IOSLib.init, so this component must have woken before initSDK
 * runs. A purchase starts in StoreKitBuy, which records the order id and schedules a loading
 * screen. It ends in ProvideByReceiptString or IAPFailed, and both of those hide the loading
 * screen. The private string-taking methods have no C# callers here; the native side reaches them
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

using game.modules.platform.commands;
using teltabex.mvc;
using game.common.utils;
using teltabex.assistants.ui;
using game.common.commands;
using teltabex.vo;
using teltabex.assistant.manager;

public class AppStoreSdk : MonoBehaviour
{
	private static string m_strGameObjectName;
	/// <summary>
	/// Holds the order ids passed to IBuyProduct that useOrderId has not yet consumed. The list is
	/// static and shared by every caller.
	/// </summary>
	private static ArrayList m_orderIds;
	public AppStoreSdk ()
	{

	}

	void Awake()
	{
		m_strGameObjectName = gameObject.name;
	}

	public static void initSDK()
	{
		try
		{
			m_orderIds = new ArrayList();
			IOSLib.init("YOUR_APP_ID","YOUR_APP_KEY",m_strGameObjectName);
		}catch(Exception e)
		{
			NGUIDebug.Log("  IOSLib.init err:", e.Message);
		}
		
		try
		{
			AppStoreLib.IInitIAPManager();
		}catch(Exception e)
		{
			NGUIDebug.Log(" AppStoreLib.IInitIAPManager err:", e.Message);
		}
	}

	public static void platLogin()
	{
		NGUIDebug.Log("AppStoreSdk platLogin  ........");
		
		try
		{
			IOSLib.showLoginView();
		}catch(Exception e)
		{
			NGUIDebug.Log(" AppStoreSdk platLogin error:", e.Message);
			MsgBox.alert("ff:"+e.Message,"platLogin error",null);
		}
	}

	private void U3D_loginCallBack(string paramNoti)
	{
		NGUIDebug.Log ("U3D_loginCallBack:" + paramNoti);
		MVCCharge.Instance.sendCommand<IOSLoginResultCommand>(paramNoti);
	}

	private void U3D_getPlistValueCallBack(string strKV)
	{
		NGUIDebug.Log("拉取到苹果plist中的某个键值:", strKV);
		MVCCharge.Instance.sendCommand<IOSPlistValueCommand>(strKV);
	}

	private void U3D_initCallBack(string paramNoti)
	{
		NGUIDebug.Log ("U3D_initCallBack:", paramNoti);
		MVCCharge.Instance.sendCommand<IOSInitResultCommand>(paramNoti);
	}

	public static void StoreKitBuy(string p,string strOrderId)
	{
		try
		{
			if(m_orderIds == null)
			{
				m_orderIds = new ArrayList();
			}
			m_orderIds.Add(strOrderId);
			// The loading screen is not shown at once but when this timeout fires; _showLoading
			// then arms its own hide after 60000.
			WTimerManager.Instance.addTimeout(_showLoading,20,null);
			AppStoreLib.IBuyProduct(p,strOrderId);
			LogsManager.Instance.addLog("AppStoreLib.IBuyProduct 商品id:",p," 记录待处理订单号........",strOrderId);
		}catch(Exception e)
		{
			MsgBox.alert("ff:"+e.Message,"AppStoreLib.IBuyProduct error",null);
			LogsManager.Instance.addLog("AppStoreLib.IBuyProduct error:",e.Message);
		}
	}

	/// <summary>
	/// Stays true while the purchase loading screen is up, so _toHideLoading skips hiding it once a
	/// result has already done so.
	/// </summary>
	private static bool m_bLoadingForIap = false;
	private static void _showLoading(object para)
	{
		WTimerManager.Instance.addTimeout(_toHideLoading,60000,null);/*60*1000*/
		m_bLoadingForIap = true;
		MVCCharge.Instance.sendCommand<ShowLoadingCommand>(new LoadingVO(0,1,"ipa requesting","ipa requesting","waiting",null));
	}

	private static void _toHideLoading(object para)
	{
		if(m_bLoadingForIap)
		{
			m_bLoadingForIap = false;
			MVCCharge.Instance.sendCommand<ShowLoadingCommand>();
		}
	}

	//使用一个待处理的订单号
	public static bool useOrderId(string strOrderId)
	{
		if(m_orderIds == null)
		{
			LogsManager.Instance.addLog("AppStoreSdk useOrderId使用一个待处理的订单号出现异常m_orderIds is null,返回true:",strOrderId);
			return true;
		}
		// After StoreKitBuy(p, "A"), the first useOrderId("A") finds and removes the id and
		// returns true, and a second call returns false. An id added twice can be used twice,
		// because Remove drops only one occurrence.
		bool bRes = m_orderIds.Contains(strOrderId);
		if(bRes)
		{
			m_orderIds.Remove(strOrderId);
		}
		LogsManager.Instance.addLog("AppStoreSdk检测并使用一个待处理的订单号:",strOrderId,"目前待处理的订单号是否包括:",bRes);
		return bRes;
	}

	private	void IOSToU(string s)
	{
		NGUIDebug.Log("[MsgFrom ios]" + s);
	}
	
	private	void ShowProductList(string s)
	{
		NGUIDebug.Log("[MsgFrom ios] ShowProductList:", s);
	}
	
	private	void ProvideByReceiptString(string s)
	{
		MVCCharge.Instance.sendCommand<ShowLoadingCommand>();
		m_bLoadingForIap = false;
		// Appending an empty string turns a null receipt into an empty one, so the Length below
		// cannot throw.
		s += string.Empty;
		NGUIDebug.Log("[MsgFrom ios]ProvideByReceiptString 字符串长度 : ", s.Length);
		MVCCharge.Instance.sendCommand<AppStoreIAP2ServerCommand>(s);
	}
	
	private	void IAPFailed(string s)
	{
		MVCCharge.Instance.sendCommand<ShowLoadingCommand>();
		m_bLoadingForIap = false;

		// Code "2" gets its own message; any other value is shown after a colon.
		if(s == "2")
		{
			MsgBox.alert(WLanguage.getText("取消充值"),string.Empty,null);
			LogsManager.Instance.addLog("苹果用户取消充值");
		}else
		{
			MsgBox.alert(WLanguage.getText("充值未完成")+":"+s,string.Empty,null);
			LogsManager.Instance.addLog("苹果用充值未完成", s);
		}
	}
}
