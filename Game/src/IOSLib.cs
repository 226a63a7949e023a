/*
 * Wraps native functions statically linked into the iOS player ("__Internal"), with one static
 * method per import that forwards its arguments unchanged. Numbers such as level and cost cross
 * the boundary as strings. init receives the name of the GameObject that native callbacks address,
 * and AppStoreSdk.initSDK calls it with its own name.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class IOSLib {
	
	[DllImport ("__Internal")]
	private static extern void U3D_init(string appid, string appkey, string sendgo);
	
	[DllImport ("__Internal")]
	private static extern void U3D_showLoginView();
	
	[DllImport ("__Internal")]
	private static extern void U3D_exchangeGoods(string subject);
	
	[DllImport ("__Internal")]
	private static extern void U3D_addPaymentListener();
	
	[DllImport ("__Internal")]
	private static extern void U3D_showFloatBall(string token);
	
	[DllImport ("__Internal")]
	private static extern void U3D_39Pay(string uid,string prodId, string prodName, string strCost,string strOrderId);

	[DllImport ("__Internal")]
	private static extern void U3D_onLevelUp(string userId,string nLevel);



	//-----------新加接口
	[DllImport ("__Internal")]
	private static extern void U3D_onLogin(string userId);
	
	[DllImport ("__Internal")]
	private static extern void U3D_onCreateRole(string userId);
	/**
	 * 创建账号
	 * */	
	[DllImport ("__Internal")]
	private static extern void U3D_onCreateAccount(string userId);
	/**
	 * 发送服务器id
	 */
	[DllImport ("__Internal")]
	private static extern void U3D_setServerId(string sid);
	/**
	 * 获取plist值
	 */
	[DllImport ("__Internal")]
	private static extern void U3D_getPlistValue(string sk);

	[DllImport ("__Internal")]
	private static extern void U3D_closeWebView();

	[DllImport ("__Internal")]
	private static extern void U3D_showWebView(string strUrl);

	/// <summary>
	/// sendgo is a GameObject name; AppStoreSdk.initSDK passes the name it stored in Awake.
	/// </summary>
	public static void init(string appid, string appkey, string sendgo)
	{
		U3D_init(appid,appkey,sendgo);
	}
	
	public static void showLoginView()
	{
		U3D_showLoginView();
	}
	
	/// <summary>
	/// This is internal rather than public, so only code in the same assembly can call it.
	/// </summary>
	internal static void exchangeGoods(string subject)
	{
		U3D_exchangeGoods(subject);
	}
	
	internal static void addPaymentListener()
	{
		U3D_addPaymentListener();
	}
	public static void showFloatBall(string token)
	{
		U3D_showFloatBall(token);
	}
	
	public static void do39Pay(string uid,string prodId, string prodName, string strCost,string strOrderId)
	{
		U3D_39Pay(uid,prodId, prodName, strCost,strOrderId);
	}

	/// <summary>
	/// The level travels as a string, so callers convert it first.
	/// </summary>
	public static void onLevelUp(string userId,string lv)
	{
		U3D_onLevelUp(userId,lv);
	}

	public static void onLogin(string userId){
		U3D_onLogin(userId);
	}

	public static void onCreateRole(string userId){
		U3D_onCreateRole(userId);
	}
	
	public static void onCreateAccount(string userId){
		U3D_onCreateAccount(userId);
	}

	public static void setServerId(string sid)
	{
		U3D_setServerId(sid);
	}

	public static void getPlistValue(string strKey)
	{
		U3D_getPlistValue(strKey);
	}

	/// <summary>
	/// Both web view wrappers log before forwarding, unlike the other wrappers.
	/// </summary>
	public static void closeWebView()
	{
		NGUIDebug.Log("closeWebView");
		U3D_closeWebView();
	}
	
	public static void showWebView(string strUrl)
	{
		NGUIDebug.Log("showWebView" ,strUrl);
		U3D_showWebView(strUrl); 
	}
}
