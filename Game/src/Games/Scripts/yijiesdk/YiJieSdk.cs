/*
 * Connects the game to the native Android library gangaOnlineUnityHelper for login, payment, exit,
 * role reporting and lifecycle events. Each static method gets the current Unity activity, passes
 * its raw JNI pointer to a native function and names a GameObject ("Main Camera") and a method for
 * the callback. Results come back as JSON strings to LoginResult, ExitResult and PayResult. Awake
 * registers the login listener on Android. The static bLogined flag is shared by every path:
 * LoginResult sets and clears it, platLogin skips while it is true, and both pay methods skip
 * while it is false.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.mvc;
using game.modules.mainModule.commands;
using game.modules.platform.commands;
using game.modules.platform.model.vo;

namespace Games.Scripts.yijiesdk
{

    public class YiJieSdk : MonoBehaviour
    {

        /// <summary>
        /// This flag is static, so it outlives any single instance. It becomes true only after a
        /// "1" login result that carries userinfo, and it becomes false only on a "0" logout
        /// result.
        /// </summary>
        public static bool bLogined = false;

        public Boolean isDebug;

        /// <summary>
        /// Every native entry point takes the activity's raw JNI object as its context. The callers
        /// get this from UnityPlayer.currentActivity.
        /// </summary>
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void exit(System.IntPtr context, string gameObject, string listener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void onCreate_listener(System.IntPtr context, string gameObject, string listener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void login(System.IntPtr context, string customParams);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void logout(System.IntPtr context, string customParams);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void charge(System.IntPtr context, string gameObject, string itemName, int unitPrice, int count, string callBackInfo, string callBackUrl, string payResultListener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void pay(System.IntPtr context, string gameObject, int unitPrice, string unitName, int count, string callBackInfo, string callBackUrl, string payResultListener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void payExtend(System.IntPtr context, string gameObject, int unitPrice, string unitName, string itemCode, string remain, int count, string callBackInfo, string callBackUrl, string payResultListener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void setRoleData(System.IntPtr context, string roleId, string roleName, string roleLevel, string zoneId, string zoneName);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void setData(System.IntPtr context, string key, string value);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void setLoginListener(System.IntPtr context, string gameObject, string listener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern void extend(System.IntPtr context, string data, string gameObject, string listener);
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool isMusicEnabled(System.IntPtr context);

        /// <summary>
        /// The lifecycle hooks take no context. The wrappers below discard their bool results.
        /// </summary>
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool onDestroy();
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool onResume();
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool onStop();
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool onPause();
        [DllImport("gangaOnlineUnityHelper")]
        private static extern bool onRestart();

        /// <summary>
        /// Holds readable text about the latest login or pay result. It is only written within this
        /// class.
        /// </summary>
        private string str = "show result";

        /// <summary>
        /// Each lifecycle wrapper logs a line and then forwards to its native hook with the same
        /// meaning.
        /// </summary>
        public static void resume()
        {
            NGUIDebug.Log("易接---------resume");
            onResume();
        }

        public static void stop()
        {
            NGUIDebug.Log("易接---------onStop");
            onStop();
        }

        public static void pause()
        {
            NGUIDebug.Log("易接---------onPause");
            onPause();
        }

        public static void restart()
        {
            NGUIDebug.Log("易接---------onRestart");
            onRestart();
        }

        /// <summary>
        /// 初始化平台，一开始就会被调用
        /// </summary>
        public static void initSDK()
        {

        }

        /// <summary>
        /// 激活平台登录,无论登录成功或失败，拿值采用的是回调模式
        /// 1.当时sdk登录的时候，是没有成功等返回的
        /// </summary>
        public static void platLogin()
        {
            NGUIDebug.Log("login 2");
            // This early return prevents a second login request while a session is active.
            if (YiJieSdk.bLogined == true)
            {
                return;
            }
            using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                // The raw pointer is taken and used inside the using block, while jo still holds
                // the activity reference that gets disposed afterwards.
                using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    login(jo.GetRawObject(), "Login");
                }
            }

        }

        /// <summary>
        /// Reads the JSON fields "result" and "customParams". Code "0" means logout, "1" means
        /// login success and "2" means failure. Any other code is ignored.
        /// </summary>
        private void LoginResult(String result)
        {
            NGUIDebug.Log("------------loginResult=" + result);

            SFJSONObject dJson = new SFJSONObject(result);
            string resultcode = (string)dJson.get("result");
            string params0 = (string)dJson.get("customParams");
            //登出
            if ("0" == resultcode)
            {
                str = "login result = logout" + params0;
                YiJieSdk.bLogined = false;
                //发送游戏通知广播
                MVCCharge.Instance.sendCommand<BackToLoginCommand>(null);//发送通知
            }
            else if ("1" == resultcode)
            {

                //已经登录，触发账号切换
                if (YiJieSdk.bLogined == true)
                {
                    NGUIDebug.Log("已经在游戏中了，视为切换账号,只能退出游戏");
                    MsgBox.alert("当前账号发生变化，需要退出游戏重新登录.","温馨提示",_onDecideExit,string.Empty,null);
                    return;
                }


                SFJSONObject userinfo = (SFJSONObject)dJson.get("userinfo");
                // If userinfo is missing, bLogined stays false and no command is sent, but str
                // still records success.
                if (userinfo != null)
                {
                    YiJieSdk.bLogined = true;
                    // The numeric id is used only in the log line below.
                    long id = long.Parse((string)userinfo.get("id"));
                    string channelId = (string)userinfo.get("channelid");
                    string ChannelUserId = (string)userinfo.get("channeluserid");
                    string UserName = (string)userinfo.get("username");
                    string Token = (string)userinfo.get("token");
                    string ProductCode = (string)userinfo.get("productcode");
                    NGUIDebug.Log("## id:" + id + " channelId:" + channelId + " ChannelUserId:" + ChannelUserId + " UserName:" + UserName + " ProductCode:" + ProductCode);
                    YIJIECallBackVO callbackVo = new YIJIECallBackVO();
                    callbackVo.isSuccess = true;
                    callbackVo.UserName = UserName;
                    callbackVo.ChannelUserId = ChannelUserId;
                    callbackVo.channelId = channelId;
                    // Four fields are joined with "||". For example, channel "c1", product "p",
                    // user "u9" and token "t" give "c1||p||u9||t".
                    callbackVo.platLoginData = channelId + "||" + ProductCode + "||" + ChannelUserId + "||" + Token;

                    MVCCharge.Instance.sendCommand<YIJIELoginResultCommand>(callbackVo);
                }
                str = "login result = login success" + params0;
            }
            else if ("2" == resultcode)
            {
                // A failure goes through the same command as success, with isSuccess false.
                YIJIECallBackVO callbackVo = new YIJIECallBackVO();
                callbackVo.isSuccess = false;
                // On failure UserName carries customParams.
                callbackVo.UserName = params0;

                MVCCharge.Instance.sendCommand<YIJIELoginResultCommand>(callbackVo);
                str = "login result = login failed" + params0;
            }
        }

        //请求玩家退出游戏
        private void _onDecideExit(int button, object objParams)
        {
            Application.Quit();
        }

        /*QUIT CALLBACK*/
        private void ExitResult(String result)
        {
            NGUIDebug.Log("------------ExitResult=" + result);
            SFJSONObject dJson = new SFJSONObject(result);
            string resultcode = (string)dJson.get("result");
            string params01 = (string)dJson.get("data");
            if ("0" == resultcode)
            {
                //退出
                if (((string)params01).Equals("true"))//true退出
                {
                    Application.Quit();
                }
                else if (((string)params01).Equals("false"))
                {
                    //继续游戏
                }
            }
            else if ("1" == resultcode)
            {
                Application.Quit();
            }
        }

        /// <summary>
        /// Only records text. Code "0" means the payment was started, not that it completed, and
        /// code "2" means its state is unknown.
        /// </summary>
        private void PayResult(String result)
        {
            Debug.Log("------------PayResult=" + result);
            SFJSONObject dJson = new SFJSONObject(result);
            string resultcode = (string)dJson.get("result");
            string params01 = (string)dJson.get("data");
            if ("0" == resultcode)
            {
                //发起支付成功，但不代表最终支付成功
                str = "pay result = pay success " + params01;
            }
            else if ("1" == resultcode)
            {
                //发起支付失败
                str = "pay result = pay failure" + params01;
            }
            else if ("2" == resultcode)
            {
                // 支付情况未知，请检查订单号
                str = "pay result = pay order No" + params01;
            }
        }

        /*退出sdk*/
        public static void exitSDK()
        {
            using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    exit(jo.GetRawObject(), "Main Camera", "ExitResult");
                }
            }
        }

        /*支付*/
        public static void staticPay(int unitPrice, string unitName, int count, string callBackInfo, string callBackUrl, string payResultListener)
        {
            if (YiJieSdk.bLogined == false)
            {
                return;
            }
            Debug.Log("pay");
            using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    pay(jo.GetRawObject(), "Main Camera", unitPrice, unitName, count, callBackInfo, callBackUrl, "PayResult");
                }
            }
        }

        /*支付带自定义的商品编码*/
        public static void staticPayExtend(int unitPrice, string unitName, string itemCode, int count, string callBackInfo, string callBackUrl, string payResultListener)
        {
            if (YiJieSdk.bLogined == false)
            {
                return;
            }

            Debug.Log("staticPayExtend");

            using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    payExtend(jo.GetRawObject(), "Main Camera", unitPrice, unitName, itemCode, "", count, callBackInfo, callBackUrl, "PayResult");
                }
            }
        }

        /// <summary>
        /// Sends the role and zone to the native side without checking login state.
        /// </summary>
        public static void setPlatData(string roleId, string roleName, string roleLevel, string zoneId, string zoneName)
        {
            using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    setRoleData(jo.GetRawObject(), roleId, roleName, roleLevel, zoneId, zoneName);
                }
            }
        }

        /// <summary>
        /// 安卓平台回调的本类接口，初始化
        /// </summary>
        void Awake()
        {
            NGUIDebug.Log("易接SDK: Awake");
            if (Application.platform == RuntimePlatform.Android)
            {
                NGUIDebug.Log("易接SDK:这是安卓平台");

                using (AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        setLoginListener(jo.GetRawObject(), "Main Camera", "LoginResult");
                    }
                }
                if (YiJieSdk.bLogined == true)
                {
                    str = "login result = login success";
                }
            }
        }

    }

}
