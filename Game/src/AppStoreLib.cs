/*
 * Exposes functions statically linked into the iOS player ("__Internal") as public static wrappers
 * that pass their arguments straight through. AppStoreSdk calls IInitIAPManager in initSDK and
 * IBuyProduct in StoreKitBuy. Every wrapper except IIsProductAvailable returns void.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class AppStoreLib {
	[DllImport ("__Internal")]
	private static extern void TestMsg();
	
	[DllImport ("__Internal")]
	private static extern void TestSendString(string s);
	
	[DllImport ("__Internal")]
	private static extern void TestGetString();
	
	[DllImport ("__Internal")]
	private static extern void InitIAPManager();
	
	[DllImport ("__Internal")]
	private static extern  bool IsProductAvailable();
	
	[DllImport ("__Internal")]
	private static extern void RequstProductInfo(string s);
	
	[DllImport ("__Internal")]
	private static extern void BuyProduct(string s,string strOrderId);
	
	public static void ITestMsg()
	{
		TestMsg();
	}
	
	public static void ITestSendString(string s)
	{
		TestSendString(s);
	}
	public static void ITestGetString()
	{
		TestGetString();
	}
	public static void IInitIAPManager()
	{
		InitIAPManager();
	}
	public static bool IIsProductAvailable()
	{
		return IsProductAvailable();
	}
	public static void IRequstProductInfo(string s)
	{
		RequstProductInfo(s);
	}
	/// <summary>
	/// AppStoreSdk.StoreKitBuy records the same order id before it makes this call.
	/// </summary>
	public static void IBuyProduct(string s,string strOrderId)
	{
		BuyProduct(s,strOrderId);
	}
}
