// Stand-in for the UC game SDK (UCGameSdk and its callback message): sign-in and billing are not rebuilt.
// Compiled into Game, as the SDK's callback answers through the game's UC result commands.
using System;
using System.Security.Cryptography;
using System.Text;
using LitJson;
using teltabex.mvc;
using game.modules.platform.commands;
using game.modules.platform.model.vo;

namespace unionSdk
{
	public static class UCGameSdk
	{
		/// <summary>Pay code for a pay screen left without paying.</summary>
		public const int PAY_USER_EXIT = -500;

		/// <summary>
		/// Billing answers unpaid; only a test's own call sets this, and then pay answers paid.
		/// </summary>
		public static bool testPaid = false;

		private static string m_strInitKey;
		private static string m_strSid;

		public static void initSDK(bool debugMode, int logLevel, int cpId, int gameId, int serverId, string serverName, bool enablePayHistory, bool enableLogout)
		{
			m_strInitKey = cpId + "|" + gameId + "|" + serverId;
			MVCCharge.Instance.sendCommand<UCInitResultCommand>(_vo(0, new JsonData(serverName)));
		}

		/// <summary>
		/// Signs in without a UI: the session id is made from the init data and the title passed.
		/// </summary>
		public static void login(bool enableGameAccount, string gameAccountTitle)
		{
			byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(m_strInitKey + "|" + gameAccountTitle));
			m_strSid = "uc" + BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
			MVCCharge.Instance.sendCommand<UCLoginResultCommand>(_vo(0, new JsonData(m_strSid)));
		}

		public static string getSid()
		{
			return m_strSid;
		}

		public static void pay(float amount, int serverId, string roleId, string roleName, string grade, string customInfo, string notifyUrl, string transactionNumber)
		{
			if (!testPaid)
			{
				MVCCharge.Instance.sendCommand<UCPayBackCommand>(_vo(PAY_USER_EXIT, new JsonData("unpaid")));
				return;
			}
			JsonData data = new JsonData();
			data["orderId"] = transactionNumber;
			data["orderAmount"] = (double)amount;
			data["payWayId"] = 0;
			data["payWayName"] = "test";
			MVCCharge.Instance.sendCommand<UCPayBackCommand>(_vo(0, data));
		}

		// The float button and role data go to the SDK's own UI and servers, which are not here.
		public static void createFloatButton()
		{
		}

		public static void showFloatButton(int x, int y)
		{
		}

		public static void submitExtendData(string type, string json)
		{
		}

		/// <summary>The SDK's exit dialog is taken as confirmed.</summary>
		public static void exitSDK()
		{
			UnityEngine.Application.Quit();
		}

		private static UCCallBackVO _vo(int code, JsonData data)
		{
			UCCallBackVO vo = new UCCallBackVO();
			vo.code = code;
			vo.data = data;
			return vo;
		}
	}
}
