using UnityEngine;
/// <summary>
/// U8 config
/// 服务器id必须由渠道从分配的id序列中获取，范围为1-65535, SDK接入时请勿随意指定
/// </summary>
public static class UCConfig
{
	/// <summary>
	/// 你的服务器id， 服务器id必须由渠道从分配的id序列中获取，范围为1-65535, SDK接入时请勿随意指定
	/// </summary>
	public static int serverid = 0;
	/// <summary>
	/// 渠道提供的cp id
	/// </summary>
	public static int cpid = 0;
	/// <summary>
	/// 渠道提供的game id
	/// </summary>
	public static int gameid = 0;
	/// <summary>
	/// 你的服务器名称
	/// </summary>
	public static string servername = "测试服务器";
	/// <summary>
	/// debug mode switch
	/// </summary>
	public static bool debugMode = false;
	/// <summary>
	/// sdk log output
	/// </summary>
	public static int logLevel = 2;
	/// <summary>
	/// 横竖屏， 横屏：0， 竖屏: 1
	/// </summary>
	public static int orientation = 1;

	/// <summary>
	/// 游戏是否可以查询订单
	/// </summary>
	public static bool enablePayHistory = false;

	/// <summary>
	/// sdk登录UI的开关
	/// </summary>
	public static int loginUISwitch = 1;

	/// <summary>
	/// sdk 是否已经初始化
	/// </summary>
	public static bool inited = false;

	/// <summary>
	/// 游戏是否支持账号注销
	/// </summary>
	public static bool enableLogout = false;

	/// <summary>
	/// sdk 初始化时洛重试的次数
	/// </summary>
	public static int initRetryTimes = 0;

	/// <summary>
	/// 是否已经登录成功
	/// </summary>
	public static bool logined = false;
}
