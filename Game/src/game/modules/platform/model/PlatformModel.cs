/*
 * Bridges the game to each channel's SDK for login, payment, exit and role reporting, choosing the
 * branch from the platform string that initPlatform sets. For login, initPlatform runs first, then
 * loginPlat, which defers the SDK call by a frame. The SDK answers through one of the onPlatLogin
 * overloads, which stores the channel identity and hands off to LoginModel or ReloginModel
 * depending on isRelogin. For payment, pay saves m_payParams and requests a signed order id over
 * HTTP; on an "ok" reply _onOrderReceived calls _doPay, which reads those saved params and calls
 * the channel's pay API. webLoginData must be set before pay, because the account and signature
 * come from it.
 */
using System;
using System.Collections;
using UnityEngine;
using game.common.commands;
using game.common.model;
using game.common.utils;
using game.modules.chat.models;
using game.modules.config.models;
using game.modules.loginModule.models;
using game.modules.mainModule.model;
using game.service.data;
using game.service.http;
using game.service.socket;
using teltabex.assistants.manager;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.vo;
using game.modules.platform.model.vo;
using Games.Scripts.vivosdk;
using Games.Scripts.yijiesdk;
using Games.Scripts.anzhisdk;
using Games.Scripts.huawei;
using unionSdk;
using LitJson;
using teltabex.mvc;

namespace game.modules.platform.model
{
    /// <summary>
    /// 平台支持分类
    /// </summary>
    public class PlatformModel : BradaVikModel
    {
        /// <summary>
        /// Holds the two fields read from the order server's reply: the order id that every channel
        /// pay call receives, and extInfo, which only the "vivo" branch decodes.
        /// </summary>
        private class OrderReceivedResponse
        {
            public string serverOrderId;
            public string extInfo;
        }

        private int m_nLastCheck = 0;
        /// <summary>
        /// When true, every onPlatLogin overload sends its result to ReloginModel instead of
        /// LoginModel.
        /// </summary>
        public bool isRelogin = false;
        /// <summary>
        /// 当前平台
        /// </summary> 
        private string m_currentPlat = null;

        /// <summary>
        /// 平台号
        /// 1:uc
        /// 2:360
        /// </summary>
        public int platId = 1;

        /// <summary>
        /// 平台的对应渠道用户id
        /// </summary>        
        public string platUserLoginId;


        /// <summary>
        /// 平台登陆后返回的数据包
        /// </summary>        
        public string platLoginData;

        /// <summary>
        /// 易接登录对应的平台号
        /// </summary>
        public int platformSubId = 0;

        /// <summary>
        /// 易接：当前选择的服务器
        /// </summary>
        public Hashtable gameServer = null;



        /// <summary>
        /// 选服时返回的登录数据
        /// </summary>
        public MsgLoginData loginData = null;

        /// <summary>
        /// lj登录用户名
        /// </summary>
        private string ljUsername;

        /// <summary>
        /// lj返回用户id
        /// </summary>
        private string ljUid;
        /// <summary>
        /// 渠道号
        /// </summary>
        private string ljChannelid;

        /// <summary>
        /// 产品编号
        /// </summary>
        private string ljProductcode;

        /// <summary>
        /// 登录会话
        /// </summary>
        private string ljToken;

        /// <summary>
        /// 渠道用户id
        /// </summary>
        private string ljChanneluid;

        /// <summary>
        /// 渠道标签
        /// </summary>
        private string ljChannellabel;

        /// <summary>
        /// 透传的自定义参数
        /// </summary>
        private string ljCustomparams;

        /// <summary>
        /// Written by pay and read by _doPay when the order reply arrives, so only the most recent
        /// pay call's values are kept.
        /// </summary>
        private PayParams m_payParams;

        /// <summary>
        /// 加速的次数
        /// </summary>
        private int m_nSpeedUpCnt = 0;

        public string IOSBundleVersion;

        /// <summary>
        /// 官方发起登录的账号信息
        /// </summary>
        private Hashtable m_webLoginData;
        /// <summary>
        /// Starts at DateTime's default value, so the first Escape press is always far more than 3
        /// seconds later and passes the throttle in _exitPlat.
        /// </summary>
        private DateTime _onExitLastTime = new DateTime();

        /// <summary>
        /// Set by the iOS onPlatformInit overload; ConfigModel.getPayPort and getUseNewIAP take it
        /// to choose the App Store payment path.
        /// </summary>
        public string IOSBundleId = string.Empty;
        public string IOSKey = string.Empty;


        public PlatformModel() { }

        public Hashtable webLoginData
        {
            get { return m_webLoginData; }
            set { m_webLoginData = value; }
        }

        /// <summary>
        /// Reads webLoginData["userPlayer"]["userId"] and returns an empty string when either level
        /// is missing; appending string.Empty also turns a null userId into "".
        /// </summary>
        public string platUserPlayerUserId
        {
            get
            {
                if (m_webLoginData == null)
                {
                    return string.Empty;
                }
                if (m_webLoginData["userPlayer"] == null)
                {
                    return string.Empty;
                }
              Hashtable  userPlayer = (Hashtable)m_webLoginData["userPlayer"];
                return userPlayer["userId"] + string.Empty;
            }
        }

        /// <summary>
        /// Registers _loopCheck to run on every frame and _onAccountError as the handler for socket
        /// message 905.
        /// </summary>
        protected override void _initModel()
        {
            base._initModel();

            EnterFrame.Instance.add(new EnterFrame.CallBackDelegate(_loopCheck));
            addSocketCallBack(905, _onAccountError);

        }
        /// <summary>
        /// Handles socket message 905 by closing the game socket, passing the notice text the
        /// server sent as the reason.
        /// </summary>
        private void _onAccountError(SocketReceivedCommandCell cell)
        {
            MsgAccountNoticeResult vo = cell.getData<MsgAccountNoticeResult>();
            _socketSevice.close(vo.NoticeMsg);
        }

        private void _loopCheck(object objParam)
        {
            // GetKey is true on every frame the key is held down, so only _exitPlat's 3-second
            // throttle keeps a held key from calling the exit SDK on each frame.
            if (Input.GetKey(KeyCode.Escape))
            {
                _exitPlat();
            }
        }
        /// <summary>
        /// 执行退出渠道
        /// </summary>
        private void _exitPlat()
        {

            // Example: presses at 0 s and 2 s call the SDK once, since 2 < 3, and a press at 3.5 s
            // calls it again; only a press that passes resets the timer.
            DateTime timeNow = DateTime.Now;
            TimeSpan timeDiff = timeNow - _onExitLastTime;
            if (timeDiff.TotalSeconds < 3)
            {
                NGUIDebug.Log("安卓平台按下退出按键太快了，当前间隔时间：" + timeDiff.TotalSeconds);
                return;
            }

            _onExitLastTime = DateTime.Now;
            NGUIDebug.Log("安卓平台按下退出按键！");
            // Platforms with no case here, such as "AppStore" or null, take no exit action.
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        UCGameSdk.exitSDK();
                        break;
                    }
                case "p360":
                    {
                        P360Sdk.exitSDK();
                        break;
                    }
                case "yijie":
                    {
                        YiJieSdk.exitSDK();
                        break;
                    }
                case "anzhi":
                    {
                        AnZhiSdk.exitSDK();
                        break;
                    }
                case "vivo":
                    {
                        VivoSdk.exitSDK();
                        break;
                    }
                case "huawei":
                    {
                        HuaweiSdk.exitSDK();
                        break;
                    }
                case "dev":
                case "super_dev":
                    {
                        Application.Quit();
                        break;
                    }

            }
        }

        /// <summary>
        /// 获取当前平台
        /// </summary>        
        public String getCurrentPlatform()
        {
            return m_currentPlat;
        }

        /// <summary>
        /// 平台初始化
        /// </summary>        
        public bool initPlatform()
        {

            // The platform string is fixed here before the switch; each branch sets platId and
            // starts that channel's SDK, and the later switches in this class key off the same
            // m_currentPlat.
            m_currentPlat = "uc";
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        platId = 1;
                        UCGameSdk.initSDK(UCConfig.debugMode, UCConfig.logLevel, 
                            	UCConfig.cpid, UCConfig.gameid, UCConfig.serverid,
                              UCConfig.servername, UCConfig.enablePayHistory, UCConfig.enableLogout);
                        break;
                    }
                case "p360":
                    {
                        platId = 2;
                        P360Sdk.initSDK(false);
                        break;
                    }
              case "yijie":
              {
                  platId = 3;
                  break;
              }
              case "anzhi":
              {
                  platId = 7;
                  AnZhiSdk.initSDK();
                  break;
              }
              case "vivo":
              {
                  platId = 5;
                  VivoSdk.initSDK();
                  break;
              }
              case "huawei":
              {
                  platId = 6;
                  HuaweiSdk.initSDK();
                  break;
              }
              case "tencent":
              {
                  platId = 8;
                  break;
              }
                // The dev builds return false, the only false result; every other case returns
                // true.
                case "dev":
                case "super_dev":
                    {
                        platId = 0;
                        return false;
                    }
                // Unknown platforms get platId 0 and call onPlatformInit at once, because no SDK
                // will report that initialization has finished.
                default:
                    {
                        platId = 0;
                        onPlatformInit();
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// 外部平台登录
        /// </summary>   
        public void loginPlat()
        {
            // Shows the loading overlay first and runs the SDK login on a later frame through
            // EnterFrame, not inside this call.
            sendCommand<ShowLoadingCommand>(new LoadingVO(0, 1f, "loginPlat", "loginPlat"));
            EnterFrame.Instance.add(_doLoginPlat);
        }

        private void _doLoginPlat(object objParam)
        {
            // Unregisters itself first, so the login call is made once and not on every frame.
            EnterFrame.Instance.remove(_doLoginPlat);
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        UCGameSdk.login(false, "古灵精挂");
                        break;
                    }
                case "p360":
                    {
                        P360Sdk.doLogin();
                        break;
                    }
                case "yijie":
                    {
                        YiJieSdk.platLogin();
                        break;
                    }
                case "anzhi":
                    {
                        AnZhiSdk.platLogin();
                        break;
                    }
                case "vivo":
                    {
                        VivoSdk.platLogin();
                        break;
                    }
                case "huawei":
                    {
                        HuaweiSdk.platLogin();
                        break;
                    }
                // Dev builds and other unlisted platforms start no SDK login here.
                default:
                    {
                        break;
                    }
            }
        } 

        /// <summary>
        ///平台初始化完毕,使用普通渠道没有初始化过程，直接初始化完毕调用该方法
        /// </summary>   
        public void onPlatformInit()
        {
            // Only "uc" does extra work on init, where it creates its floating button.
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        UCGameSdk.createFloatButton();
                        break;
                    }
            }
            NGUIDebug.Log("平台初始化完毕");
        }

        /// <summary>
        ///ios平台初始化完毕,使用普通渠道没有初始化过程，直接初始化完毕调用该方法
        /// </summary>   
        public void onPlatformInit(string strBundleId, string strBundleVer, string strKey)
        {
            // iOS overload: records the bundle version as ConfigModel's current version and keeps
            // the bundle id for later payment-path lookups.
            ConfigModel configModel = this.mvcCharge.fetchModel<ConfigModel>();
            configModel.currentVersion = strBundleVer;
            IOSBundleId = strBundleId;
            IOSBundleVersion = strBundleVer;
            NGUIDebug.Log("AppStore渠道onPlatformInit:,strBundleId:", strBundleId, "strBundleVer:", strBundleVer, "strKey:", strKey);
        }

        /// <summary>
        /// 平台登录回调函数
        /// </summary>
        /// <param name="sid">平台用户唯一标示</param>
        public void onPlatLogin(string sid)
        {
            // In this overload the session id serves as both the user id and the login payload.
            this.platUserLoginId = sid;
            this.platLoginData = sid;
            // isRelogin chooses the receiver, ReloginModel during a relogin and LoginModel
            // otherwise; the other overloads use the same routing.
            if (isRelogin)
            {
                ReloginModel relogin = mvcCharge.fetchModel<ReloginModel>();
                relogin.onPlatLogin();
            }
            else
            {
                LoginModel loginModel = this.mvcCharge.fetchModel<LoginModel>();
                loginModel.onPlatLogin();
            }
        }

        public void onPlatLogin(string username, string uid, string channelid, string productcode, string token, string channeluid, string customparams, string channellabel)
        {
            // Sends the loading command with a null VO, the same call onPlatLoginFailed makes,
            // before storing the eight lj fields; platUserLoginId and platLoginData are left
            // unchanged by this overload.
            this.sendCommand<ShowLoadingCommand>(null);
            this.ljUsername = username;
            this.ljUid = uid;
            this.ljChannelid = channelid;
            this.ljProductcode = productcode;
            this.ljToken = token;
            this.ljChanneluid = channeluid;
            this.ljChannellabel = channellabel;
            this.ljCustomparams = customparams;
            
            if (isRelogin)
            {
                ReloginModel relogin = mvcCharge.fetchModel<ReloginModel>();
                relogin.onPlatLogin();
            }
            else
            {
                LoginModel loginModel = this.mvcCharge.fetchModel<LoginModel>();
                loginModel.onPlatLogin();
            }
            
        }

        /// <summary>
        /// 易接平台登录回调
        /// </summary>
        /// <param name="param"></param>
        public void onPlatLogin(YIJIECallBackVO param)
        {
            this.platUserLoginId = param.ChannelUserId;
            platLoginData = param.platLoginData;
            try
            {
                // An unknown channel id leaves platformSubId at its previous value. So does any
                // exception, which is logged and swallowed so that login still goes ahead.
                YijieChannelType ChannelType = YijieChannels.getInstance().getChannel(param.channelId);
                if (ChannelType != null)
                {
                    platformSubId = ChannelType.subId;
                    NGUIDebug.Log("易接安卓平台登录返回 platformSubId:", platformSubId, param.channelId, ChannelType);
                }else
                {
                    NGUIDebug.Log("易接安卓平台登录返回 YijieChannelType为null");
                }
            }
            catch (Exception e)
            {
                NGUIDebug.Log("易接安卓平台登录返回 获取platformSubId err:", e.Message);
            }
            if (isRelogin)
            {
                ReloginModel relogin = mvcCharge.fetchModel<ReloginModel>();
                relogin.onPlatLogin();
            }
            else
            {
                LoginModel loginModel = this.mvcCharge.fetchModel<LoginModel>();
                loginModel.onPlatLogin();
            }
        }

        /// <summary>
        /// 平台登录通用回调
        /// </summary>
        /// <param name="vo"></param>
        public void onPlatLogin(PlatformLoginCallBackVO vo)
        {
            // In the generic overload, the VO's UserId and platLoginData become the stored
            // identity.
            this.platUserLoginId = vo.UserId;
            platLoginData = vo.platLoginData;
            if (isRelogin)
            {
                ReloginModel relogin = mvcCharge.fetchModel<ReloginModel>();
                relogin.onPlatLogin();
            }
            else
            {
                LoginModel loginModel = this.mvcCharge.fetchModel<LoginModel>();
                loginModel.onPlatLogin();
            }
        }

        public void onExitPlatLoginUI()
        {
            return;
        }


        /// <summary>
        /// On a failed login only the loading command is sent, with a null VO; no login model is
        /// notified.
        /// </summary>
        public void onPlatLoginFailed()
        {
            this.sendCommand<ShowLoadingCommand>(null);
        }

      

        /// <summary>
        /// 外部平台充值
        /// </summary>        
        public void pay(float cost, int productId, string prodName, string desc = "")
        {
            LogsManager.Instance.addLog("调用充值:cost:", cost, "productId:", productId, "prodName:", prodName, "desc:", desc);
            // Saved for _doPay, which runs later when the order reply arrives.
            this.m_payParams = new PayParams(prodName, productId, cost, desc);
            // Both dev checks come before any use of webLoginData, so neither dev build touches
            // it.
            if (m_currentPlat == "super_dev")
            {
                _doSuperDevRecharge(cost, productId, prodName);
                return;
            }
            if (m_currentPlat == "dev")
            {
                LogsManager.Instance.addLog("体验版暂时不支持充值");
                PopUpTextManager.getInstance().add(WLanguage.getText("体验版暂时不支持充值"));
                return;
            }

            // From here on, webLoginData must hold a "userPlayer" Hashtable and a "sid"; a null
            // webLoginData or userPlayer throws on the lines that follow.
            string idfa = Utils.getDUId();
            LogsManager.Instance.addLog("前往中央服拉取订单," + "prodName:" + prodName + ",productId:" + productId + ",cost:" + cost + " ,customInfo:" + desc, "idfa:", idfa);
            string timeStamp = Utils.getTimeStamp(DateTime.Now) + "";
            string privatekey = "YOUR_ORDER_SIGN_KEY";
            string accout = ((Hashtable)webLoginData["userPlayer"])["userId"] + "";

            // The signature input is the plain concatenation key + account + sid + productId +
            // timestamp + idfa with no separators, so the order of the fields is part of the
            // signature.
            string validate = privatekey + accout + webLoginData["sid"] + productId + timeStamp + idfa;
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // The bytes come from Encoding.Default, so non-ASCII values are hashed with the
            // runtime's default encoding.
            byte[] buffer = System.Text.Encoding.Default.GetBytes(validate);
            byte[] md5buffer = md5.ComputeHash(buffer);
            // BitConverter gives text such as "A1-B2-…"; removing the dashes leaves 32 hex
            // characters, such as "A1B2…".
            validate = System.BitConverter.ToString(md5buffer).Replace("-", ""); ;
            validate = validate.ToUpper();

            string strUrl = this.mvcCharge.fetchModel<ConfigModel>().getOrderUrl();
            System.Collections.Hashtable reHash = new System.Collections.Hashtable();
            reHash.Add("sid", webLoginData["sid"]);
            reHash.Add("pid", this.m_currentPlat);
            reHash.Add("account", accout);
            reHash.Add("idfa", idfa);
            reHash.Add("payItemId", productId);
            reHash.Add("currTimeMills", timeStamp);
            reHash.Add("validate", validate);


            // Only "AppStore" consults the pay port here. Port 0 keeps the normal order request;
            // any other port opens a web payment page and returns without contacting the order
            // server.
            if (m_currentPlat == "AppStore")
            {
                
                int port = this.mvcCharge.fetchModel<ConfigModel>().getPayPort(IOSBundleId);
                LogsManager.Instance.addLog("检测到平支付方案:", port);
                if (port == 0)
                {
					reHash.Add("payType", "AppStore");
                }
                else
                {
                   
                    sendCommand<OpenWindowCommand>(new WindowVO("RechargeWindow"));
                    //39的充值给出商品物品到金额的换算表
                    string[] table = new string[]{"1,9008", "2,9007", "3,9006", "4,9005", "5,9004", "6,9003", "7,9001", "8,9002"};
                    string payWebUrl = this.mvcCharge.fetchModel<ConfigModel>().getBackupPayUrl();
                    payWebUrl += "?user_id={0}&player_name={1}&server_id={2}&charge_info={3}";
                    // productId is a 1-based index into table, so only 1 through 8 are valid:
                    // productId 1 picks the first entry, and any value outside that range throws.
                    string itemInfo = table[productId - 1];
                    string name = this.mvcCharge.fetchModel<MainModel>().nickName;
                    // The nickname is URL-escaped, and gameServer must be non-null or the next
                    // line throws.
                    name = WWW.EscapeURL(name);
                    string server = gameServer["sid"] + string.Empty;
                    // Fills the four placeholders in order: web user id, escaped nickname, server
                    // id and table entry.
                    payWebUrl = string.Format(payWebUrl, platUserPlayerUserId, name, server, itemInfo);
                    IOSLib.showWebView(payWebUrl);
                    return;
                }
            }
            else
            {
                // Every platform other than "AppStore" requests its order with payType "default".
                reHash.Add("payType", "default");
            }

            // The JSON reply goes to _onOrderReceived, and until then m_payParams holds this
            // call's values.
            HTTPSevice.Instance.send(strUrl, reHash, _onOrderReceived, HTTPSevice.DataType.JSON);
        }

        public void exitHuiZongPayWebView()
        {
            IOSLib.closeWebView();
        }
        /// <summary>
        /// 收到中央服发来的订单号
        /// </summary>
        /// <param name="objData"></param>
        private void _onOrderReceived(object objData)
        {

            // Appending string.Empty turns a missing key into "", so a reply with no resultType
            // counts as a failure.
            Hashtable reTable = (Hashtable)objData;
            LogsManager.Instance.addLog("从中央服拉取订单号返回 结果:", reTable["resultType"] + string.Empty);
            string ret = reTable["resultType"] + string.Empty;
            if (ret != "ok")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("获取订单号失败"));
                return;
            }
            // Missing fields become empty strings, not null.
            OrderReceivedResponse response = new OrderReceivedResponse
            {
                serverOrderId=reTable["serverOrderId"]+string.Empty,
                extInfo = reTable["extInfo"] + string.Empty
            };

            LogsManager.Instance.addLog("从中央服拉取订单号返回 订单号:", response.serverOrderId);
            this._doPay(response);
        }


        /// <summary>
        /// 官方服务器端渠道方面生成了最终的订单号
        /// </summary>
        /// <param name="orderReceivedResponse"></param>
        private void _doPay(OrderReceivedResponse orderReceivedResponse)
        {
            // Cost, product id and name come from the m_payParams saved by the last pay call, not
            // from the reply.
            string strOrderId = orderReceivedResponse.serverOrderId;
            LogsManager.Instance.addLog("执行购买订单号:", strOrderId);
            float cost = this.m_payParams.cost;
            int productId = this.m_payParams.productId;

            string prodName = this.m_payParams.productName;
            string url_back = this.mvcCharge.fetchModel<ConfigModel>().getPayBackUrl();

            MainModel mainModel = this.mvcCharge.fetchModel<MainModel>();

            NGUIDebug.Log("执行购买平台:", m_currentPlat, "回调地址:", url_back, "订单号:", strOrderId);
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        UCGameSdk.pay(cost, 0, mainModel.roleId + string.Empty, mainModel.nickName, mainModel.level + string.Empty, strOrderId, url_back, strOrderId);
                        break;
                    }
                case "p360":
                    {
                        // Example: a cost of 6 becomes 600 and is passed as the string "600".
                        cost = cost * 100; //360返回的是分，故转换
                        P360Sdk.fixedPay(cost + string.Empty, prodName, productId + string.Empty,
                        url_back, "小小屠龙", mainModel.nickName, mainModel.roleId + string.Empty, strOrderId);
                        break;
                    }
                case "yijie":
                    {
                        cost = cost * 100; //易接 充值金额单位为分
                        // The (int) cast truncates any fraction left over after scaling.
                        YiJieSdk.staticPay((int)cost, prodName, 1, strOrderId, url_back, "PayResult");
                        break;
                    }
                case "anzhi":
                    {
                        JsonData json = new JsonData();
                        json["cost"] = cost;
                        json["itemName"] = prodName;
                        // This branch sends the order id under the "urlBack" key and passes no
                        // callback URL.
                        json["urlBack"] = strOrderId;

                        NGUIDebug.Log("c#:payinfo:" + json.ToJson());
                        AnZhiSdk.pay(json.ToJson());
                        break;
                    }
                case "vivo":
                    {
                        string extInfo = orderReceivedResponse.extInfo;
                        NGUIDebug.Log("c#:payinfo:" + extInfo);
                        // extInfo is Base64 text of a JSON object. Invalid Base64 throws
                        // FormatException before the pay call is made, and missing accessKey,
                        // orderNumber or orderAmount values become empty strings.
                        byte[] outputb = Convert.FromBase64String(extInfo);
                        string orgStr = System.Text.Encoding.Default.GetString(outputb);
                        Hashtable extInfoHt = (Hashtable)WJson.jsonDecode(orgStr);
                        
                        JsonData json = new JsonData();
                        json["roleId"] = mainModel.roleId;
                        json["nickName"] = mainModel.nickName;
                        json["level"] = mainModel.level;                       
                        json["sid"] = webLoginData["sid"] + string.Empty;
                        json["csOrderId"] = strOrderId;
                        json["accessKey"] = extInfoHt["accessKey"] + string.Empty;
                        json["orderNumber"] = extInfoHt["orderNumber"] + string.Empty;
                        json["orderAmount"] = extInfoHt["orderAmount"] + string.Empty;
                        NGUIDebug.Log("c#:payinfo:" + json.ToJson());
                        VivoSdk.pay(json.ToJson());
                        break;
                    }
                    case "huawei":
                    {
                        JsonData json = new JsonData();
                        // Formatted with two decimals, so 6 becomes "6.00".
                        json["cost"] = cost.ToString("f2");
                        json["customInfo"] = strOrderId;
                        json["prodName"] = prodName;
                        json["urlBack"] = url_back;
                        NGUIDebug.Log("c#:payinfo:" + json.ToJson());
                        HuaweiSdk.pay(json.ToJson());
                        break;
                    }
                case "AppStore":
                    {
                        _appStorePay(url_back, cost, productId, prodName, strOrderId);
                        break;
                    }
                // Platforms without a branch here only show a not-supported message.
                default:
                    {
                        PopUpTextManager.getInstance().add(WLanguage.getText("当前平台{0}暂时不支持充值", m_currentPlat));
                        break;
                    }
            }
			
        }

        /// <summary>
        /// Port 0 buys through StoreKit and port 1 through do39Pay with the web account id; any
        /// other port value makes no purchase.
        /// </summary>
        private void _appStorePay(string urlPayBack, float cost, int productId, string prodName, string strOrderId)
        {
            ConfigModel configModel = this.mvcCharge.fetchModel<ConfigModel>();
            int port = configModel.getPayPort(IOSBundleId);
            LogsManager.Instance.addLog("调用appStore的支付,支付方案类型：", port);
            if (port == 0)
            {
				// The flag picks the product id prefix: for productId 3 it is "com.xxtl.g3" when
				// true and "com.xxtl.p3" when false, and the order id is passed along with the
				// purchase.
				bool shouldNew=configModel.getUseNewIAP(IOSBundleId);
                LogsManager.Instance.addLog("采用苹果IAP正常支持，支付是否启用新的IAP商品id:", shouldNew);
				if(shouldNew)
				{
					AppStoreSdk.StoreKitBuy("com.xxtl.g"+productId,strOrderId);
				}else
				{
					AppStoreSdk.StoreKitBuy("com.xxtl.p"+productId,strOrderId);
				}
            }
            else if (port == 1)
            {
                // Like pay, this needs webLoginData["userPlayer"] to be present.
                string account = ((Hashtable)webLoginData["userPlayer"])["userId"] + string.Empty;
                IOSLib.do39Pay(account, productId+string.Empty, prodName, cost + string.Empty, strOrderId);
            }
        }

        /// <summary>
        /// 直接调用，保证调试工作顺利进行
        /// </summary>
        private void _doSuperDevRecharge(float cost, int productId, string prodName)
        {
            LogsManager.Instance.addLog("超级开发环境直接GM指令充值 ", prodName);
            PopUpTextManager.getInstance().add(m_currentPlat + "直接使用内部接口充值:" + prodName);
            // Pays by sending a chat command, so productId 5 gives "XL:pay 5"; no order id or
            // signature is involved.
            string strArg = "XL:pay " + productId;
            this.mvcCharge.fetchModel<ChatModel>().requestSendMessage(strArg, 1);
        }

        private void _onSuperCharged(object objData)
        {
            PopUpTextManager.getInstance().add(m_currentPlat + "直接使用内部接口充值返回:" + objData);
        }

        public void onIAPResult(string strReceipt, string strPId, string strOrderId)
        {
            // Passes only the receipt on to MainModel.requestIAP.
            mvcCharge.fetchModel<MainModel>().requestIAP(strReceipt);
        }

        private void _onIapToCenter(object objData)
        {
        }


        public void payBack()
        {
        }

        public void submitExtendData(JsonData json)
        {
            // "uc" tags the data as "loginGameRole", while "p360" and unlisted platforms drop it.
            switch (m_currentPlat)
            {
                case "uc":
                    {
                        string strJson = json.ToJson();
                        UCGameSdk.submitExtendData("loginGameRole", strJson);
                        break;
                    }
                case "p360":
                    {
                        break;
                    }
                case "anzhi":
                    {
                        string strJson = json.ToJson();
                        AnZhiSdk.submitExtendData(strJson);
                        break;
                    }
                case "vivo":
                    {
                        string strJson = json.ToJson();
                        VivoSdk.submitExtendData(strJson);
                        break;
                    }
                case "huawei":
                    {
                        string strJson = json.ToJson();
                        HuaweiSdk.submitExtendData(strJson);
                        break;
                    }
                case "yijie":
                 {
                     // The "yijie" branch reads the roleId, roleName, roleLevel and zoneName keys
                     // from json.
                     string roleId = json["roleId"].ToString();
                     string roleName = json["roleName"].ToString();
                     string roleLevel = json["roleLevel"].ToString();
                     string zoneName = json["zoneName"].ToString();
                     YiJieSdk.setPlatData(roleId, roleName, roleLevel, "1", zoneName);
                     break;
                 }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// 非测试版本
        /// </summary>
        public bool isNotDev()
        {
            // True for every other value, including null before initPlatform runs.
            return m_currentPlat != "dev" && m_currentPlat != "super_dev";
        }

        /// <summary>
        /// 是否别人的版本
        /// </summary>
        /// <returns></returns>
        public bool is3rdPlat()
        {
        	// Gives the same answer as isNotDev, so any non-dev platform counts as third-party.
        	return isNotDev();
        }

        public string getPlatConfigUrl()
        {
            string url = "http://www.config-host.example/xxtl_web/client_config/plats/" + m_currentPlat + ".json";
            //避免缓存
            string strRandom ="?dy_ver="+ Utils.getTimeStamp(DateTime.Now)+"_"+UnityEngine.Random.Range(10000000,99999999);
            // The random part runs from 10000000 to 99999998, since Range's int maximum is
            // exclusive; a result looks like "?dy_ver=<timestamp>_12345678".
            url = url + strRandom;
            return url;
        }

        /// <summary>
        /// 选服时记录服务器id
        /// </summary>
        /// <param name="sid"></param>
        public void recordServer(string sid)
        {
        }

        /// <summary>
        /// 记录登陆事件
        /// </summary>
        public void recordLogin()
        {
        }


        /// <summary>
        /// 记录创建账户事件
        /// </summary>
        public void recordCreateAccount()
        {
        }

        /// <summary>
        /// 记录创建角色事件
        /// </summary>
        public void recordCreateRole()
        {
        }

        /// <summary>
        /// 记录角色等级提升事件
        /// </summary>
        /// <param name="nlv">新的等级</param>
        public void recordLevel(string nlv)
        {
        }


        #region ios comm

        public void setIOSSubId(int p)
        {
            // Lets native iOS code set platformSubId, the same field the "yijie" login sets from
            // its channel table.
            platformSubId = p;
        }
        
        public void startCheckAndroidSimulator()
        {
            ConfigModel conf = mvcCharge.fetchModel<ConfigModel>();
            // Runs only when ConfigModel enables the check. A device counts as a simulator when
            // all three gyro gravity components read exactly 0, and the alert's callback then
            // shuts the game down.
            if (conf.getCheckSimulator())
            {
                bool isSimulator = true;
                isSimulator &= Input.gyro.gravity.x == 0.0f;
                isSimulator &= Input.gyro.gravity.y == 0.0f;
                isSimulator &= Input.gyro.gravity.z == 0.0f;
                if (isSimulator)
                {
                    MsgBox.alert("暂不支持此设备", "温馨提示", _onSimulatorSure, string.Empty);
                }
            }
        }

        private void _onSimulatorSure(int button, object objParams)
        {
            // Application.Quit can return without ending the app, for example in the editor, so
            // every UIRoot is then deactivated and destroyed as well; any exception from Quit is
            // ignored.
            try
            {
                Application.Quit();

            }
            catch (Exception)
            {
            }
            foreach (UIRoot root in UIRoot.list)
            {
                root.gameObject.SetActive(false);
                UnityEngine.GameObject.Destroy(root.gameObject);
            }
        }
        #endregion
        public override void dispose()
        {
            NGUIDebug.Log("平台模型释放！");
            base.dispose();
        }
    }

    /// <summary>
    /// A value copy of one pay request, created in pay and read in _doPay once the order server
    /// replies.
    /// </summary>
    internal struct PayParams
    {
        public int productId;
        public string productName;
        public float cost;
        public string desc;

        public PayParams(string strName, int id, float fCost, string strDesc)
        {
            this.productName = strName;
            this.productId = id;
            this.cost = fCost;
            this.desc = strDesc;
        }
    }
}
