/*
 * Holds the logged-in character's data on the client and keeps it in step with the server.
 * _initModel registers socket handlers that copy each pushed change (level, exp, coin, gold, soul,
 * power, arena point, VIP, system counters) into the shared StructCharacterBase and then raise a
 * named binding so views refresh. Request methods send messages under command ids, and each reply
 * comes back to the handler registered for the same id. Getters derive values such as unlock
 * levels, icon names and total recharge from roleInfo and config models. ReloginModel handles a
 * dropped connection: it alerts on disconnect, then on a new platform login reconnects, logs in,
 * logs the role in and re-enters the game.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using game.common.model;
using game.common.utils;
using game.modules.battle.views.scripts;
using game.modules.config.models;
using game.modules.mainModule.consts;
using game.modules.mainModule.model.vo;
using game.modules.mainModule.views.comp;
using game.modules.platform.model;
using game.modules.roleModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.mvc;

namespace game.modules.mainModule.model
{
    public class MainModel : BradaVikModel
    {
        public int coinsBuyBack;
        /// <summary>
        /// Cached VIP snapshot. vipInfo builds it lazily from roleInfo, and _onVIPInfo then
        /// overwrites the same object in place, so both paths share one instance.
        /// </summary>
        private VIPVO m_vipVO = null;
        /// <summary>
        /// Maps a function id to the minimum role level at which it unlocks. _initFunctionOpenLevel
        /// fills it once and checkFunctionIsOpen reads it.
        /// </summary>
        private Dictionary<int, int> m_dicFunLevel;
        /// <summary>
        /// This and m_nCreateRoleTime are derived together in the roleInfo setter and have no other
        /// writer.
        /// </summary>
        private DateTime m_dtCreateRoleTime;
        private int m_nCreateRoleTime;
        private Hashtable m_webLoginData;
        /// <summary>
        /// Server-sent character record. Most properties below read and write straight through it
        /// without a null check, so it must be assigned before they are used.
        /// </summary>
        private StructCharacterBase m_roleInfo;
        private int m_nAllPower;
        private CvipDBModel m_vipDB;
        private MsgGetPayRecorderResult m_rechargeInfo;
        private WTimer m_timerFps;
        /// <summary>
        /// Server time seen on the previous _checkFps tick, used as the baseline for the next
        /// interval.
        /// </summary>
        private int m_nLastCheckFpsTime;
        private int m_nMaxVipLevel;

        public MainModel()
            : base()
        {

        }

        public DateTime createRoleTime
        {
            get
            {
                return m_dtCreateRoleTime;
            }
        }

        public int createRoleTimeStamp
        {
            get
            {
                return m_nCreateRoleTime;
            }
        }

        public System.Collections.Hashtable webLoginData
        {
            get { return m_webLoginData; }
            set { m_webLoginData = value; }
        }

        public VIPVO vipInfo
        {
            get
            {
                // Built only on the first read, from the VIP fields of roleInfo, with cdata looked
                // up in the VIP config by level. It needs both roleInfo and m_vipDB (fetched in
                // _initModel) to be set. Later VIP changes go through _onVIPInfo, which updates
                // this same object instead of rebuilding it.
                if (m_vipVO == null)
                {
                    m_vipVO = new VIPVO();

                    m_vipVO.BuyCoinTimes = roleInfo.BuyCoinTimes;
                    m_vipVO.FastFightTimes = roleInfo.FastFightTimes;
                    m_vipVO.Level = roleInfo.VipLevel;
                    m_vipVO.MaxExp = roleInfo.VipMaxExp;
                    m_vipVO.Exp = roleInfo.VipExp;
                    m_vipVO.cdata = m_vipDB.getCvipVO(m_vipVO.Level);
                }
                return m_vipVO;
            }
        }

        public int lastFreeExtractGhostTime
        {
            get
            {
                return roleInfo.PetFreeRxtractTime;
            }
            set
            {
                roleInfo.PetFreeRxtractTime = value;
                // Setters that call updateBinding pass the property's own name, so views bound to
                // that name refresh.
                updateBinding("lastFreeExtractGhostTime");
            }
        }

        public int petExtractTimes
        {
            get
            {
                return roleInfo.PetExtractTimes;
            }
            set
            {
                // Unlike the neighbouring setters, this one raises no binding, so bound views are
                // not told about the change.
                roleInfo.PetExtractTimes = value;
            }
        }

        public int cyLevel
        {
            get
            {
                return roleInfo.CyLevel;
            }
            set
            {
                roleInfo.CyLevel = value;
                updateBinding("cyLevel");
            }
        }

        public int fightBossTimes
        {
            get
            {
                return roleInfo.FightBossTimes;
            }
            set
            {
                roleInfo.FightBossTimes = value;
                updateBinding("fightBossTimes");
            }
        }

        public StructCharacterBase roleInfo
        {
            get
            {
                return m_roleInfo;
            }
            set
            {
                // The field is replaced before the creation time is parsed. A null value, or a
                // CreateTime that DateTime.Parse rejects, makes the setter throw after m_roleInfo
                // has already changed.
                m_roleInfo = value;

                m_dtCreateRoleTime = DateTime.Parse(value.CreateTime);
                m_nCreateRoleTime = Utils.getTimeStamp(m_dtCreateRoleTime);
            }
        }

        private void _onSysTimesSync(SocketReceivedCommandCell cell)
        {
            MsgSyncSystemTimesResult result = cell.getData<MsgSyncSystemTimesResult>();
            // Only an exact "TRUE" is applied, and only system types 1 and 3 are copied. The
            // values go into roleInfo only, so an existing m_vipVO keeps its old counters.
            if (result.Result == "TRUE")
            {
                foreach (var item in result.SystemTimes)
                {
                    switch (item.SystemType)
                    {
                        case 1:
                            roleInfo.FastFightTimes = item.SystemTimes;
                            break;
                        case 3:
                            roleInfo.BuyCoinTimes = item.SystemTimes;
                            break;
                    }
                }
            }
        }

        public int roleId
        {
            get
            {
                return roleInfo.CharacterId;
            }
        }

        public int arenaPoint
        {
            get
            {
                return roleInfo.AthleticPoint;
            }
        }

        public int exp
        {
            get
            {
                // Once the level is 160 or more, exp reads as 0; below that, the stored value is
                // returned.
                if (roleInfo.Level >= 160)
                {
                    return 0;
                }
                return roleInfo.Exp;
            }
        }

        public int maxExp
        {
            get
            {
                // This is zeroed only when the level equals exactly 160; any other level,
                // including above 160, returns the stored MaxExp.
                if (roleInfo.Level == 160)
                {
                    return 0;
                }
                return roleInfo.MaxExp;
            }
        }

        public int level
        {
            get
            {
                return roleInfo.Level;
            }
        }

        public string nickName
        {
            get
            {
                return roleInfo.NickName;
            }
        }

        public int yuanBao
        {
            get
            {
                return roleInfo.YuanBao;
            }
        }

        public int petSoul
        {
            get
            {
                return roleInfo.PetSoul;
            }
        }

        public int coin
        {
            get
            {
                return roleInfo.Coin;
            }
        }

        public string coinShort
        {
            get
            {
                return Utils.getShortNumber(coin);
            }
        }

        public int power
        {
            get
            {
                return roleInfo.FightPower;
            }
        }

        // 一键上阵战力
        public int allPower
        {
            get
            {
                return roleInfo.TeamFightPower;
            }
            set
            {
                // _onRolePower assigns through this setter, so the "allPower" binding fires along
                // with "power".
                roleInfo.TeamFightPower = value;
                updateBinding("allPower");
            }
        }

        // 绑定数据： 未购买次数
        public int BuyCoinTimes
        {
            get
            {
                return roleInfo.BuyCoinTimes;
            }
        }

        // 绑定数据： 充值信息
        public MsgGetPayRecorderResult rechargeInfo
        {
            get
            {
                return m_rechargeInfo;
            }

            set
            {
                m_rechargeInfo = value;
                updateBinding("rechargeInfo");
            }
        }

        // 当前最大vip等级
        public int maxVipLevel
        {
            get
            {
                return m_nMaxVipLevel;
            }
            set
            {
                m_nMaxVipLevel = value;
            }
        }

        public int wingSkinId
        {
            get
            {
                return roleInfo.WingSkin;
            }
            set
            {
                roleInfo.WingSkin = value;
                updateBinding("wingSkinId");
            }
        }

        protected override void _initModel()
        {
            // Order matters. m_vipDB must be fetched before any VIP reply is handled, because
            // _onVIPInfo and vipInfo both call it. Commands 139, 140, 505, 1010 and 9001 use the
            // same ids as the matching send methods below.
            base._initModel();

            _initFunctionOpenLevel();

            m_vipDB = mvcCharge.fetchModel<CvipDBModel>();

            addSocketCallBack(SocketCommands.ROLE_LEVEL, _onRoleLevelInfo);
            addSocketCallBack(SocketCommands.ROLE_COIN, _onRoleCoin);
            addSocketCallBack(SocketCommands.ROLE_POWER, _onRolePower);
            addSocketCallBack(SocketCommands.ROLE_GOLD, _onRoleGold);
            addSocketCallBack(SocketCommands.ROLE_PETSOUL, _onRolePetSoul);
            addSocketCallBack(SocketCommands.ROLE_EXP, _onRoleExpInfo);
            addSocketCallBack(SocketCommands.SYNC_ARENA_POINT, _onRoleArenaPoint);
            addSocketCallBack(505, _MsgBuyCoinResult);
            addSocketCallBack(1010, _onExchangeCDKey);
            addSocketCallBack(139, _onVIPInfo);
            addSocketCallBack(140, _onRecharge);
            addSocketCallBack(SocketCommands.APPSTORE_IAP, _onIAPReturn);
            addSocketCallBack(9001, _onUserNameModifyResult);
            addSocketCallBack(SocketCommands.SYSTEM_TIMES_SYNC, _onSysTimesSync);

            MainCityPart.setInitState(0);
        }

        private void _onIAPReturn(SocketReceivedCommandCell cell)
        {
            MsgNoticeApplePayResult iapResult = cell.getData<MsgNoticeApplePayResult>();

            // Only logs the server's verification result; no model state changes.
            NGUIDebug.Log(new string[] { "服务校验苹果内购反馈:", iapResult.Result, iapResult.ResultMsg });

        }

        // 功能开启级别， 功能类型， 级数
        private void _initFunctionOpenLevel()
        {
            // Keys are function ids, some named through FunctionType, and values are unlock
            // levels. Dictionary.Add throws on a repeated key, so a FunctionType constant must not
            // equal any literal key listed here.
            m_dicFunLevel = new Dictionary<int, int>();
            m_dicFunLevel.Add(6, 1);
            m_dicFunLevel.Add(10, 1);
            m_dicFunLevel.Add(29, 1);
            m_dicFunLevel.Add(24, 1);
            m_dicFunLevel.Add(13, 1);
            m_dicFunLevel.Add(20, 1);
            m_dicFunLevel.Add(28, 4);
            m_dicFunLevel.Add(7, 10);
            m_dicFunLevel.Add(26, 10);
            m_dicFunLevel.Add(25, 10);
            m_dicFunLevel.Add(30, 10);
            m_dicFunLevel.Add(34, 10);
            m_dicFunLevel.Add(FunctionType.CHAT, 10);
            m_dicFunLevel.Add(23, 13);
            m_dicFunLevel.Add(31, 14);
            m_dicFunLevel.Add(12, 15);
            m_dicFunLevel.Add(8, 21);
            m_dicFunLevel.Add(32, 17);
            m_dicFunLevel.Add(19, 18);
            m_dicFunLevel.Add(14, 19);
            m_dicFunLevel.Add(16, 20);
            m_dicFunLevel.Add(22, 22);
            m_dicFunLevel.Add(17, 27);
            m_dicFunLevel.Add(18, 34);
            m_dicFunLevel.Add(FunctionType.MOZUN, 35);
            m_dicFunLevel.Add(FunctionType.ZHUZHEN, 35);
            m_dicFunLevel.Add(15, 36);
            m_dicFunLevel.Add(27, 36);
            m_dicFunLevel.Add(33, 37);
        }

        //  开始 检查时间流速是否被修改
        private void _startCheckFps()
        {
            // The baseline is seeded before the repeating timer starts, so the first tick measures
            // a full interval.
            WTimerCallBack timerCallBack = new WTimerCallBack();
            timerCallBack.onRunning = _checkFps;
            m_nLastCheckFpsTime = ServerTime.getServerTime();
            m_timerFps = WTimerManager.Instance.createTimer(2000, 0, true, timerCallBack);
        }

        //  检查时间流速是否被修改
        private void _checkFps(object para)
        {
            int nTime = ServerTime.getServerTime();
            int nDiff = nTime - m_nLastCheckFpsTime;
            // The threshold is delay / 1000. With a delay of 2000 that is 2, so a tick that sees
            // less than 2 units of server time since the previous tick raises the alert.
            if (nDiff < m_timerFps.delay / 1000)
            {
                MsgBox.alert("[ff0000]" + WLanguage.getText("检测到游戏运行速度异常过快，请退出游戏重新进入！") + "[-]", "[ff0000]警告[-]", _decideQuit);
            }
            // The baseline always advances, so each tick judges only the latest interval and the
            // alert can appear again on later ticks.
            m_nLastCheckFpsTime = nTime;
        }

        private void _decideQuit(int button, object objParams)
        {
            // Passed as the alert's callback, so closing that alert quits the application.
            UnityEngine.Application.Quit();
        }

        // 请求vip信息
        public void requestVIPInfo()
        {
            MsgGetVipExpData msg = new MsgGetVipExpData();
            msg.CharacterId = roleInfo.CharacterId;

            // The reply comes back under the same id to _onVIPInfo.
            sendSocket(139, msg);
        }

        public void requestGetRechargeInfo()
        {
            MsgGetPayRecorderData msg = new MsgGetPayRecorderData();
            msg.CharacterId = roleInfo.CharacterId;

            // The reply comes back under id 140 to _onRecharge.
            sendSocket(140, msg);
        }

        private void _onRecharge(SocketReceivedCommandCell cell)
        {
            MsgGetPayRecorderResult result = cell.getData<MsgGetPayRecorderResult>();
            if (result.Result == "TRUE")
            {
                // Assigning through the property raises "rechargeInfo". On failure the previous
                // record stays and the server's ResultInfo is shown.
                this.rechargeInfo = result;
            }
            else
            {
                PopUpTextManager.getInstance().add(result.ResultInfo);
            }
        }
        
        // VIP升级
        private void _onVIPInfo(SocketReceivedCommandCell cell)
        {
            MsgSyncVipExpResult result = cell.getData<MsgSyncVipExpResult>();
            // Only an exact "False" discards the reply; any other Result value is applied.
            if (result.Result == "False")
            {
                return;
            }
            // Creates the snapshot if vipInfo has never been read, so a push can arrive before any
            // lazy build. The value read here is then used as is.
            if (m_vipVO == null)
            {
                m_vipVO = new VIPVO();
            }
            m_vipVO.BuyCoinTimes = result.BuyCoinTimes;
            m_vipVO.FastFightTimes = result.FastFightTimes;
            m_vipVO.Exp = result.Exp;
            m_vipVO.MaxExp = result.MaxExp;
            m_vipVO.cdata = m_vipDB.getCvipVO(result.Level);
            m_vipVO.Level = result.Level;

            // Written back into roleInfo so readers of roleInfo see the same VIP state. There is
            // no null guard, so roleInfo must already be set.
            roleInfo.VipLevel = m_vipVO.Level;
            roleInfo.VipExp = m_vipVO.Exp;
            roleInfo.VipMaxExp = m_vipVO.MaxExp;

            updateBinding("vipInfo");
            LogsManager.Instance.addLog(new object[] { "收到vip信息变动为:", m_vipVO.Level, m_vipVO.Exp, m_vipVO.MaxExp });
        }

        // 兑换码兑换信息
        private void _onExchangeCDKey(SocketReceivedCommandCell cell)
        {
            MsgConvertCDKeyResult result = cell.getData<MsgConvertCDKeyResult>();
            // An exact "FALSE" shows the server message; any other result is treated as success.
            if (result.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(result.ResultMsg);
            }
            else
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("领取完成，请打开邮件查收！"));
            }
        }

        // 竞技点数变更
        private void _onRoleArenaPoint(SocketReceivedCommandCell cell)
        {
            // This guard, repeated in the push handlers below, drops messages that arrive before
            // roleInfo is assigned.
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncAthleticPointResult result = cell.getData<MsgSyncAthleticPointResult>();
            roleInfo.AthleticPoint = result.AthleticPoint;

            updateBinding("arenaPoint");
        }

        // 元宝变更
        private void _onRoleGold(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }

            // The old value is read before the overwrite so the log can show both amounts.
            int nOld = this.yuanBao;
            MsgSyncRoleGoldResult result = cell.getData<MsgSyncRoleGoldResult>();
            roleInfo.YuanBao = result.Gold;
            updateBinding("yuanBao");
            LogsManager.Instance.addLog(new object[] { string.Format("收到当前玩家元宝数量变动，从:{0},变为:{1}:", nOld, roleInfo.YuanBao) });
        }

        // 魂值变更
        private void _onRolePetSoul(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncPetSoulResult result = cell.getData<MsgSyncPetSoulResult>();
            roleInfo.PetSoul = result.PetSoul;

            updateBinding("petSoul");
        }

        // 战力变更
        private void _onRolePower(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncRoleFightPowerResult result = cell.getData<MsgSyncRoleFightPowerResult>();
            roleInfo.FightPower = result.FightPower;
            // Set through the property rather than the field, so "allPower" is raised as well.
            allPower = result.TeamFightPower;

            updateBinding("power");
        }

        // 银币变更
        private void _onRoleCoin(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncRoleCoinResult result = cell.getData<MsgSyncRoleCoinResult>();
            roleInfo.Coin = result.Coin;

            updateBinding("coin");
        }

        private void _onRoleLevelInfo(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncRoleLevelResult result = cell.getData<MsgSyncRoleLevelResult>();
            roleInfo.Level = result.Level;
            updateBinding("level");

            // A level change also asks RoleModel to re-request all roles' info.
            mvcCharge.fetchModel<RoleModel>().requestAllRolesInfo();
        }

        private void _onRoleExpInfo(SocketReceivedCommandCell cell)
        {
            if (roleInfo == null)
            {
                return;
            }
            MsgSyncRoleExpResult result = cell.getData<MsgSyncRoleExpResult>();

            // Both values are updated, but only the "exp" binding is raised.
            roleInfo.Exp = result.Exp;
            roleInfo.MaxExp = result.MaxExp;
            updateBinding("exp");
        }
        /// <summary>
        /// 购买银币
        /// </summary>
        public void request_MsgBuyCoinData()
        {
            MsgBuyCoinData data = new MsgBuyCoinData();
            data.CharacterId = roleId;

            // The reply comes back under id 505 to _MsgBuyCoinResult.
            sendSocket(505, data);
        }
        /// <summary>
        /// 购买银币完成
        /// </summary>
        /// <param name="cell"></param>
        private void _MsgBuyCoinResult(SocketCommandCell cell)
        {
            MsgBuyCoinResult result = cell.getData<MsgBuyCoinResult>();
            if (result.Result == "TRUE")
            {
                // Stores the remaining purchase count, shows BuyGetCoin as the coins gained, and
                // raises "coinsBuyBack". The coin total itself is not touched here.
                roleInfo.BuyCoinTimes = result.BuyCoinTimes;
                PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]银币增加：{0}[-]", result.BuyGetCoin));
                updateBinding("coinsBuyBack");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg) + "[-]");//购买失败
            }
        }

        //==============================  get  ============================================

        // 根据 职业性别 获取 十字捆绑 图标
        public string getRoleIcon()
        {
            // Uses the current character's own profession and sex.
            return getRoleIcon(roleInfo.Profession, roleInfo.Sex);
        }

        // 根据 职业性别 获取 十字捆绑 图标
        public string getRoleIcon(int prof, int sex)
        {
            string strIcon;
            switch (prof)
            {
                case 1:
                    {
                        strIcon = "zhanshi_";
                        break;
                    }
                case 2:
                    {
                        strIcon = "daoshi_";
                        break;
                    }
                case 3:
                    {
                        strIcon = "fashi_";
                        break;
                    }
                default:
                    {
                        strIcon = "fashi_";
                        break;
                    }
            }
            // Appends the sex part to the profession prefix. For example, prof 2 with sex 1 gives
            // "daoshi_nans", and prof 7 with sex 0 gives "fashi_nvs".
            if (sex == 1)
            {
                strIcon += "nans";
            }
            else
            {
                strIcon += "nvs";
            }
            return strIcon;
        }

        // 检查 功能 功能按钮 是否 开启
        public int checkFunctionIsOpen(int id)
        {
            int nLevel = this.level;
            int unLockLevel = 0;
            // An unknown id leaves unLockLevel at 0, so it counts as open. For example, id 7 needs
            // level 10: at level 9 the method returns 10, and at level 10 it returns 0.
            m_dicFunLevel.TryGetValue(id, out unLockLevel);
            if (nLevel < unLockLevel)
            {
                return unLockLevel;
            }
            return 0;
        }

        // 请求服务器 校验苹果内购
        public void requestIAP(string s)
        {
            MsgNoticeApplePayData data = new MsgNoticeApplePayData();
            data.CharacterId = this.roleId;
            data.ReceiptData = s;
            // The server's verdict arrives at _onIAPReturn.
            sendSocket(SocketCommands.APPSTORE_IAP, data);
        }

        public void exchangeCDKey(string strKey)
        {
            MsgConvertCDKeyData data = new MsgConvertCDKeyData();
            data.CharacterId = roleId;
            data.CDKey = strKey;
            // The reply comes back under id 1010 to _onExchangeCDKey.
            sendSocket(1010, data);
        }

        // 累计充值
        public int getRechargesValue()
        {
            if (rechargeInfo == null)
            {
                return 0;
            }
            CCDPayDBModel dbModel = mvcCharge.fetchModel<CCDPayDBModel>();
            int nRech = 0;
            // Adds the gold of each recorded pay type id. Ids missing from CCDPayDBModel are
            // skipped, and repeats count every time. For example, records [a, a, b] with gold 60,
            // 60 and 300 give 420.
            foreach (var item in rechargeInfo.PayTypeIdRecordes)
            {
                var cdInfo = dbModel.getCCDPayVO(item);
                if (cdInfo != null)
                {
                    nRech += cdInfo.gold;
                }
            }
            return nRech;
        }

        public bool getShowComment()
        {
            string sysName = mvcCharge.fetchModel<PlatformModel>().IOSBundleId;
            bool platEnabled = mvcCharge.fetchModel<ConfigModel>().getCommnetEnabled(sysName);
            // True only when config enables comments for this bundle id and the character's
            // FiveStarCommentFlg is still 0.
            return platEnabled == true && roleInfo.FiveStarCommentFlg == 0;
        }

        public void sendFiveStar()
        {
            MsgGetFiveStarCommentData data = new MsgGetFiveStarCommentData();
            data.CharacterId = roleId;
            // Notifies the server, hides the prompt through a command, and then opens the comment
            // URL if config returns one for this bundle id.
            sendSocket(143, data);

            sendCommand<game.modules.mainModule.commands.MainHideFiveStarCommand>();

            string sysName = mvcCharge.fetchModel<PlatformModel>().IOSBundleId;
            string url = mvcCharge.fetchModel<ConfigModel>().getCommentUrl(sysName);
            if (url != null)
            {
                UnityEngine.Application.OpenURL(url);
            }
        }

        public void requestModifyName(string strName)
        {
            MsgModifyUserNameData data = new MsgModifyUserNameData();
            data.CharacterId = roleId;
            data.UserName = strName;

            // The reply comes back under id 9001 to _onUserNameModifyResult.
            sendSocket(9001, data);
        }

        private void _onUserNameModifyResult(SocketReceivedCommandCell cell)
        {
            MsgModifyUserNameResult result = cell.getData<MsgModifyUserNameResult>();
            if (result.Result == "TRUE")
            {
                // The old name is kept before the overwrite so the log can show the change.
                string strOld = this.nickName;
                roleInfo.NickName = result.UserName;
                updateBinding("nickName");
                PopUpTextManager.getInstance().add(WLanguage.getText("玩家改名完成"));
                LogsManager.Instance.addLog(new object[] { string.Format("将名字从:{0} , 改成:{1}", strOld, this.nickName) });
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
            }
        }

        public override void dispose()
        {
            // The timer exists only if _startCheckFps has run. It is disposed and nulled before
            // the base teardown.
            if (m_timerFps != null)
            {
                m_timerFps.dispose();
                m_timerFps = null;
            }

            base.dispose();
        }
    }

    /// <summary>
    /// Re-establishes the session after the socket drops: disconnect, then alert, then platform
    /// login, then connect, then LOGIN, then ROLE_LOGIN, then re-entering the game.
    /// </summary>
    public class ReloginModel : BradaVikModel
    {
        private PlatformModel m_platModel;

        private MsgLoginData m_lgData;

        MsgLoginResult m_msgLogin;

        public ReloginModel()
            : base()
        {
        }

        protected override void _initModel()
        {
            base._initModel();
            m_platModel = mvcCharge.fetchModel<PlatformModel>();
            // Registered once at init, so every disconnect reported by SocketService comes to
            // _onDisconnect.
            SocketService.Instance.setDisconnectedCallBack(_onDisconnect);
        }

        private void _onDisconnect(string strMsg, string buttonLabel)
        {
            MsgBoxUI alertMsg = MsgBox.alert(strMsg, string.Empty, _onDeicdeRetry);
            alertMsg.setOKLabel(buttonLabel);
        }

        private void _onDeicdeRetry(int button, object objParams)
        {
            // Only button value 4 sends the player back to login; other button values do nothing
            // here.
            if (button == 4)
            {
                sendCommand<game.modules.mainModule.commands.BackToLoginCommand>();
            }
        }

        public void onPlatLogin()
        {
            // The callback is set before connect so that the result of this attempt reaches
            // _onConnect.
            SocketService.Instance.setConnectedCallBack(_onConnect);
            SocketService.Instance.connect();
        }

        /*********连接游戏服务器**/
        private void _onConnect(bool beSuccessed)
        {
            // A failed connect leaves the connected callback in place, so the next connect attempt
            // comes back here.
            if (!beSuccessed)
                return;

            // Removing before adding keeps a repeated connection from registering the same
            // handlers twice.
            removeSocketCallBack(SocketCommands.LOGIN, _onLogin);
            removeSocketCallBack(SocketCommands.ROLE_LOGIN, _onRoleLogin);

            addSocketCallBack(SocketCommands.LOGIN, _onLogin);
            addSocketCallBack(SocketCommands.ROLE_LOGIN, _onRoleLogin);

            // Cleared so that later connections do not send the login again on their own.
            SocketService.Instance.setConnectedCallBack(null);

            m_lgData = m_platModel.loginData;

            m_lgData.MachineCode = Utils.getDUId();

            if (m_platModel.is3rdPlat())
            {
                // The same platUserLoginId is placed in both the UC Sid and the 360 access token.
                m_lgData.PlatformId = m_platModel.platId;
                m_lgData.UCPlatform = new StrucPlatformUC();
                m_lgData.UCPlatform.Sid = m_platModel.platUserLoginId;

                m_lgData.Platform360 = new StrucPlatform360();
                m_lgData.Platform360.Access_token = m_platModel.platUserLoginId;
            }

            sendSocket(SocketCommands.LOGIN, m_lgData);
        }

        // 登陆游戏服务器
        private void _onLogin(SocketReceivedCommandCell cell)
        {
            // Kept in a field because _requestRoleLogin later reads UserId from it.
            m_msgLogin = cell.getData<MsgLoginResult>();

            NGUIDebug.Log(new string[] { "relogin登录游戏服务器返回:" + m_msgLogin.LoginResult });

            if (m_msgLogin.LoginResult == "True")
            {
                // On success the login data is stored back on PlatformModel. If the account has no
                // role, nothing further happens.
                m_platModel.loginData = m_lgData;
                if (m_msgLogin.HasRole == "True")
                {
                    _requestRoleLogin(m_msgLogin.CharacterId);
                }
            }
            else
            {
                // On failure the socket is closed and the server's ResultMsg is shown.
                _socketSevice.close();
                MsgBox.alert(m_msgLogin.ResultMsg, WLanguage.getText("进入游戏失败"));
            }
        }

        // 请求 角色登录
        private void _requestRoleLogin(int nRoleId)
        {
            MsgRoleLoginData data = new MsgRoleLoginData();
            // Depends on m_msgLogin from _onLogin, so this must only run after a successful LOGIN
            // reply.
            data.UserId = m_msgLogin.UserId;
            data.CharacterId = nRoleId;
            sendSocket(SocketCommands.ROLE_LOGIN, data);
        }

        // 角色登录
        private void _onRoleLogin(SocketReceivedCommandCell cell)
        {
            MsgRoleLoginResult msgLogin = cell.getData<MsgRoleLoginResult>();
            if (msgLogin.Result == "True")
            {
                UnityEngine.MonoBehaviour.print("relogin _onRoleLogin:" + msgLogin.CharacterInfo.NickName);
                // Re-enters the game with the returned character, then asks for an offline battle
                // report, resends pooled socket messages, and starts online report checks with
                // 6000.
                sendCommand<game.modules.mainModule.commands.ReenterGameCommand>(msgLogin.CharacterInfo);
                
                // 请求一次战斗战报
                BattleControl.Instance.requestOfflineReport();
                SocketService.Instance.resendPool();

                BattleControl.Instance.startCheckOnlineReport(6000);
            }
            else
            {
                MsgBox.alert(WLanguage.getText("角色登录游戏失败"), WLanguage.getText("角色进入游戏失败"));
            }
        }
    }
}
