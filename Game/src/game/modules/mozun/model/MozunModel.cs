/*
 * Keeps the client-side state of the Mozun activity: whether it is open, the player's raid and
 * grab data from the server, countdowns, and the reward and rank data behind the views. Open state
 * comes from a start date (the config's startTime or the server open time) and is recomputed on
 * every tick of a status timer. The same tick counts down energy, grab-times and boss refresh, and
 * asks the server again when a countdown runs out. Status and grab requests stop that timer, and
 * their socket handlers store the reply, recompute the full/reward flags and restart it. Views
 * observe changes through updateBinding keyed by property name, and the first data requests go out
 * only once the activity is open and the function is unlocked by level.
 */
using game.common;
using game.common.model;
using game.common.utils;
using game.common.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.consts;
using game.modules.mainModule.model;
using game.service.data;
using game.service.socket;
using System;
using System.Collections.Generic;
using System.Linq;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.mvc;
using game.modules.mozun.model.vo;
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.map.commands;
using game.modules.store.model;

namespace game.modules.mozun.model
{
    /// <summary>
    /// Model registered with the mvc framework; views fetch it through mvcCharge and bind to its
    /// property names.
    /// </summary>
    public class MozunModel : BradaVikModel
    {
        /// <summary>
        /// Caps compared with the server's ReEnergy and RobReEnergy: at or above the cap the
        /// matching full flag is set, below it an expired countdown triggers a refresh request.
        /// </summary>
        public int maxEngergy = 20;
        public int maxGrabTimes = 20;
        private MainModel _mainModel;
        private BattleModel _battleModel;
        /// <summary>
        /// Drives _checkStatus; it is stopped while a status or grab request is pending and
        /// restarted by the reply handlers.
        /// </summary>
        private WTimer m_timerStatus;
        private CMoZunConfigVO m_cCfgVO;
        private CArenaAwardDBModel arenaAwardDBModel;

        #region Model데이터....

        private bool m_bOpen;
        /// <summary>
        /// Set to true only in tryRequestAllData and never reset in this class, so the initial pair
        /// of requests is sent at most once per model lifetime.
        /// </summary>
        private bool m_bInitDataRequested;   // 要么检测魔尊来袭是否开启， 要么检测等级， 貌似有时候等级是最后开放
        /// <summary>
        /// Days until the next opening, filled by _checkOpenState only on its closed branches, and
        /// forced to 0 by getLeftOpenDays while open.
        /// </summary>
        private int m_nLeftOpenDay;

        private bool m_hasRewards;
        /// <summary>
        /// Like the other flag setters below, it notifies only when the value actually changes, and
        /// recomputes isEntryTip first so the entry tip is current when views react.
        /// </summary>
        public bool hasRewards
        {
            get { return m_hasRewards; }
            set
            {
                var prevData = m_hasRewards;
                m_hasRewards = value;
                if (prevData != value)
                {
                    _checkEntryTip();
                    updateBinding("hasRewards");
                }
            }
        }

        private bool m_bEntryTip;

        /// <summary>
        /// 是否需要显示入口的提示
        /// </summary>
        public bool isEntryTip
        {
            get { return m_bEntryTip; }
            set
            {
                var prevData = m_bEntryTip;
                m_bEntryTip = value;
                if (prevData != value)
                {
                    updateBinding("isEntryTip");
                }
            }
        }

        private bool m_bEnergyFull;
        /// <summary>
        /// 是否活力值已经满
        /// </summary>
        public bool isEnergyFull
        {
            get { return m_bEnergyFull; }
            set
            {
                var prevData = m_bEnergyFull;
                m_bEnergyFull = value;
                if (prevData != value)
                {
                    _checkEntryTip();
                    updateBinding("isEnergyFull");
                }
            }
        }

        private bool m_bGrabTimesFull;
        /// <summary>
        /// 是否掠夺次数已满
        /// </summary>
        public bool isGrabTimesFull
        {
            get { return m_bGrabTimesFull; }
            set
            {
                var prevData = m_bGrabTimesFull;
                m_bGrabTimesFull = value;
                if (prevData != value)
                {
                    _checkEntryTip();
                    updateBinding("isGrabTimesFull");
                }
            }
        }

        /// <summary>
        /// 是否正在开放中....
        /// </summary>
        public bool isOpen
        {
            get { return m_bOpen; }
            set
            {
                var prevData = m_bOpen;
                m_bOpen = value;
                if (prevData != value)
                {
                    _checkEntryTip();
                    // Becoming open is also a trigger for the first data load, besides level-up
                    // and init; tryRequestAllData's own guard keeps it to one load.
                    if (m_bOpen && _isLevelEnough())
                    {
                        tryRequestAllData();
                    }
                    updateBinding("isOpen");
                }
            }
        }

        private MsgGetMoZunRanking56Result m_rankInfo;

        public MsgGetMoZunRanking56Result mozunRankInfo
        {
            // Unlike the bool flags, this setter notifies on every assignment, even when the same
            // object is stored again, so each rank reply refreshes bound views.
            get { return m_rankInfo; }
            set
            {
                m_rankInfo = value;
                updateBinding("mozunRankInfo");
            }
        }

        /// <summary>
        /// 掠夺次数的数据
        /// </summary>
        private StructRobMoZunInfo m_grabInfo;
        public StructRobMoZunInfo grabInfo
        {
            get
            {
                return m_grabInfo;
            }
            set
            {
                m_grabInfo = value;
                updateBinding("grabInfo");
            }
        }
        private int m_nCDBoss;
        /// <summary>
        /// 距离下次刷新的时间
        /// </summary>
        public int timeCDBoss
        {
            get
            {
                return m_nCDBoss;
            }
            set
            {
                m_nCDBoss = value;
                updateBinding("timeCDBoss");
            }
        }
        /// <summary>
        /// 距离下次恢复活力的时间
        /// </summary>
        private int m_nCDEnergy;
        public int timeCDEnergy
        {
            get { return m_nCDEnergy; }
            set
            {
                m_nCDEnergy = value;
                updateBinding("timeCDEnergy");
            }
        }

        /// <summary>
        /// 距离下次恢复掠夺次数的时间
        /// </summary>
        private int m_nCDGrabTimes;
        public int timeCDGrabTimes
        {
            get { return m_nCDGrabTimes; }
            set
            {
                m_nCDGrabTimes = value;
                updateBinding("timeCDGrabTimes");
            }
        }

        /// <summary>
        /// 魔尊的配置
        /// </summary>
        public CMoZunConfigVO cMoZunConfig
        {
            get { return m_cCfgVO; }
        }

        private StructMoZunInfo m_mozunInfo;
        /// <summary>
        /// 来袭数据
        /// </summary>
        public StructMoZunInfo mozunInfo
        {
            get { return m_mozunInfo; }
            set
            {
                m_mozunInfo = value;
                updateBinding("mozunInfo");
            }
        }
        // 当前第几期
        private int currentPeriods;

        private int m_nLeftTime;
        /// <summary>
        /// 魔尊剩余时间
        /// </summary>
        public int mozunLeftTime
        {
            get { return m_nLeftTime; }
            set
            {
                m_nLeftTime = value;
                updateBinding("mozunLeftTime");
            }
        }

        /// <summary>
        /// 当前可领取的花表
        /// </summary>
        public List<CMoZunRewardVO> curRewardConfigList;
        /// <summary>
        /// Reward config table; the source for curRewardConfigList and for the reward shown after a
        /// successful claim.
        /// </summary>
        private CMoZunRewardDBModel rewardsIndbModel;
        #endregion

        protected override void _initModel()
        {
            base._initModel();
            // 拿到魔尊活动配置
            m_cCfgVO = mvcCharge.fetchModel<CMoZunConfigDBModel>().getCMoZunConfigVO(1);
            _mainModel= mvcCharge.fetchModel<MainModel>();
            _battleModel = mvcCharge.fetchModel<BattleModel>();
            rewardsIndbModel = mvcCharge.fetchModel<CMoZunRewardDBModel>();
            // Replies are routed by op code: status/buy/refresh/claim/seckill to _onOpMozun, grab
            // data to _onGrabMozun, ranking to _onMozunRank.
            addSocketCallBack((ushort)OperateCode.OperateMozun, _onOpMozun);
            addSocketCallBack((ushort)OperateCode.Rob, _onGrabMozun);
            addSocketCallBack((ushort)OperateCode.OperateMozun56Ranking, _onMozunRank);
            arenaAwardDBModel = mvcCharge.fetchModel<CArenaAwardDBModel>();
            // 每秒执行的时间
            WTimerCallBack tcb = new WTimerCallBack();
            tcb.onRunning += _checkStatus;
            // Per the comment above, each tick runs _checkStatus once a second.
            m_timerStatus = new WTimer(1000, 0, false, tcb);
            // 检测开启状态
            _checkOpenState();
            // 这里要检测等级
            if (_isLevelEnough())
            {
                // _checkOpenState has just run, so tryRequestAllData sends only if the activity is
                // already open.
                tryRequestAllData();
            }
            else
            {
                // Until the function unlocks, every change of the main model's level re-checks it;
                // dispose removes this binding.
                _mainModel.addDataBinding(_onLevelUp, "level");
            }
        }

        /// <summary>
        /// 得到剩余的开放天数...
        /// </summary>
        /// <returns></returns>
        public int getLeftOpenDays()
        {
            // While open there is nothing to wait for; otherwise the state is recomputed so the
            // day count is current when a view asks.
            if (m_bOpen)
            {
                m_nLeftOpenDay = 0;
                return 0;
            }
            _checkOpenState();
            return m_nLeftOpenDay;
        }

        private bool _isLevelEnough()
        {
            // checkFunctionIsOpen returns 0 when the function is unlocked; any other value counts
            // as not unlocked.
            return _mainModel.checkFunctionIsOpen(FunctionType.MOZUN) == 0;
        }

        private void _onLevelUp(object objData)
        {
            if (_isLevelEnough())
            {
                tryRequestAllData();
            }
        }

        private void _checkRewards()
        {
            Boolean bTip = false;
            // 检测奖励得到贡献积分大于配置的积分数， 并且并没有领取
            List<CMoZunRewardVO> configList = curRewardConfigList;
            List<int> petList = mozunInfo.ScoreRewardGetList;
            foreach (CMoZunRewardVO vo in configList)
            {
                // A reward is claimable when the score reaches needScore and its id is not in the
                // claimed list; e.g. score 350 with rewards at 100 (claimed) and 300 (unclaimed)
                // sets the flag.
                if (mozunInfo.Score >= vo.needScore && petList.Contains(vo.id) == false)
                {
                    bTip = true;
                    break;
                }
            }
            hasRewards = bTip;
        }

        private void _checkEntryTip()
        {
            // The tip needs the activity open plus at least one reason to visit: full energy, full
            // grab times, or a claimable reward.
            isEntryTip = m_bOpen && (isEnergyFull || isGrabTimesFull || hasRewards);
        }

        private void _checkOpenState()
        {
            // 开服两天之后开启, 每期七天, 大于五天则关闭
            double startTime = _getStartCalcTime();
            // All times here are in seconds; the elapsed time is turned into fractional days since
            // the midnight of the start date.
            int now = ServerTime.getServerTime();
            double nowD = now;
            double xx = nowD - startTime;
            double hourS = xx / 3600 / 24;
            // First two days are a warm-up; e.g. 0.5 days in gives ceil(1.5) = 2 days left.
            if (hourS <= 2)
            {
                m_nLeftOpenDay = (int)Math.Ceiling(2 - hourS);
                isOpen = false;
                return;
            }
            // 最少第三天开
            hourS -= 2;
            // Each period is seven days, numbered from 1; e.g. 9.5 days in gives 7.5 after the
            // warm-up, so period ceil(7.5/7) = 2 with 0.5 days into it.
            double r2 = hourS / 7;
            r2 = Math.Ceiling(r2);
            currentPeriods = (int)r2;
            double total = hourS % 7;
            // Only the first five days of each period are open; e.g. 14.5 days in gives 12.5,
            // period 2, 5.5 days into it, so it is closed and 7 - 5 = 2 days are reported.
            if (total > 5)
            {
                // 计算开启时间
                m_nLeftOpenDay = 7 - (int)total;
                // Keeps the reported wait at no less than one day.
                if (m_nLeftOpenDay <= 0) { m_nLeftOpenDay = 1; }
                isOpen = false;
                return;
            }
            // 开启中
            isOpen = true;
            // 计算剩余时间, 计算距离第几天的下课时间
            int dd = 2 + (currentPeriods - 1) * 7 + 5;
            // Close moment of the current period: 2 warm-up days, plus the full earlier periods,
            // plus 5 open days; for period 2 that is day 14.
            int mozunTime = (int)startTime + dd * 24 * 3600;

            // Seconds until this period closes; e.g. at 9.5 days in, 14 - 9.5 = 4.5 days.
            mozunLeftTime = mozunTime - (int)nowD;
        }

        /// <summary>
        /// 计算出来的开始时间...
        /// </summary>
        /// <returns></returns>
        private double _getStartCalcTime()
        {
            DateTime serverStartTime;
            // "0" in config means use the server open time; an unparsable date also falls back to
            // it.
            if (m_cCfgVO.startTime == "0")
            {
                serverStartTime = ServerTime.getServerOpenTime();
            }
            else
            {
                try
                {
                    serverStartTime = DateTime.Parse(m_cCfgVO.startTime);
                }
                catch (Exception)
                {
                    serverStartTime = ServerTime.getServerOpenTime();
                }
            }
            // Hours, minutes and seconds are removed so periods are counted from the start of that
            // day.
            serverStartTime = serverStartTime.AddHours(-serverStartTime.Hour);
            serverStartTime = serverStartTime.AddMinutes(-serverStartTime.Minute);
            serverStartTime = serverStartTime.AddSeconds(-serverStartTime.Second);
            double startTime = Utils.getTimeStamp(serverStartTime);
            return startTime;
        }

        private void _checkStatus(object para)
        {
            // 这里检测魔尊的状态
            _checkMozunInfo();
            // Countdowns are updated before the open state, and any of them may send a request
            // that stops the timer until its reply arrives.
            _checkGrabInfo();
            _checkOpenState();
        }

        private void _checkGrabInfo()
        {
            int now = ServerTime.getServerTime();
            if (m_grabInfo != null)
            {
                // Grab-times recovery uses the same energyCD as energy; e.g. last recovery at 1000
                // with CD 300 gives a next time of 1300, so at 1250 the countdown reads 50.
                int nextTime = m_grabInfo.RobReEnergyRecoveryTime + m_cCfgVO.energyCD;
                if (now >= nextTime)
                {
                    if (timeCDGrabTimes != 0)
                    {
                        timeCDGrabTimes = 0;
                    }
                    // At the cap there is nothing to recover, so the countdown stays at 0 and no
                    // request is sent.
                    if (m_grabInfo.RobReEnergy < maxGrabTimes)
                    {
                        requestGrabInfo();
                    }
                }
                else
                {
                    timeCDGrabTimes = nextTime - now;
                }
            }
        }

        private void _checkMozunInfo()
        {
            int now = ServerTime.getServerTime();
            // 活力刷新
            if (m_mozunInfo != null)
            { 
                // Same countdown scheme as _checkGrabInfo, against the raid data's recovery time.
                int nextTime = m_mozunInfo.ReEnergyRecoveryTime + m_cCfgVO.energyCD;
                if (now >= nextTime)
                {
                    if (timeCDEnergy != 0)
                    {
                        timeCDEnergy = 0;
                    }
                    // 如果活力是小于最大活力，就要刷新
                    if (m_mozunInfo.ReEnergy < maxEngergy)
                    {
                        requestMozunInfo();
                    }
                }
                else
                {
                    timeCDEnergy = nextTime - now;
                }
                // boss刷新

                if (now >= m_mozunInfo.BossNextReFreshTime)
                {
                    // Clearing the countdown to 0 is the marker that this expiry was handled, so
                    // only one request goes out until a reply sets a new positive countdown.
                    if (timeCDBoss != 0)
                    {
                        timeCDBoss = 0;
                        requestMozunInfo();
                    }
                }
                else
                {
                    timeCDBoss = m_mozunInfo.BossNextReFreshTime - now;
                }
            }
        }

        public void tryRequestAllData()
        {
            // Does nothing while closed or once sent; callers can call it freely from init,
            // level-up and opening.
            if (m_bOpen && !m_bInitDataRequested)
            {
               
                requestMozunInfo();
                requestGrabInfo();
                m_bInitDataRequested = true;
            }
        }

        /// <summary>
        /// 请求获得魔尊信息， 或者刷新, 已经购买恢复之类的...
        /// </summary>
        public void requestMozunInfo(int op = 1, int subCode = 0)
        {
            // Stops ticks from sending more refreshes while this reply is pending; _onOpMozun
            // restarts the timer. op 1 is a plain status fetch, and subCode carries the reward id
            // for claims.
            m_timerStatus.stop();
            MsgMoZunOperateData socketOut = new MsgMoZunOperateData();
            socketOut.CharacterId = _mainModel.roleId;
            socketOut.OperateCode = op;
            socketOut.OperateSubCode = subCode;
            sendSocket((ushort)OperateCode.OperateMozun, socketOut);
        }

        /// <summary>
        /// 请求掠夺界面的信息
        /// </summary>
        public void requestGrabInfo(int op = 1)
        {
            m_timerStatus.stop();
            MsgRobMoZunOperateData socketOut = new MsgRobMoZunOperateData();
            socketOut.CharacterId = _mainModel.roleId;
            socketOut.OperateCode = op;
            sendSocket((ushort)OperateCode.Rob, socketOut);
        }

        public void requestMoZunRank()
        {
            MsgGetMoZunRanking56Data socket = new MsgGetMoZunRanking56Data();
            socket.CharacterId = _mainModel.roleId;
            sendSocket((ushort)OperateCode.OperateMozun56Ranking, socket);
        }
        // 得到魔尊排行
        private void _onMozunRank(SocketReceivedCommandCell cell)
        {
            MsgGetMoZunRanking56Result result = cell.getData<MsgGetMoZunRanking56Result>();
            // A refused request leaves the previous rank data in place, so bound views do not
            // redraw.
            if (result.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
                return;
            }
            mozunRankInfo = result;
        }

        /// <summary>
        /// 掠夺时返回
        /// </summary>
        /// <param name="cell"></param>
        private void _onGrabMozun(SocketReceivedCommandCell cell)
        {
            MsgRobMoZunOperateResult result = cell.getData<MsgRobMoZunOperateResult>();
            if (result.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
                // A refused status request (1) leaves the timer stopped, so its own refreshes don't
                // repeat every second; other refused operations start it again.
                if (result.OperateCode != 1)
                    m_timerStatus.start();
                return;
            }
            // Op 1 is a status fetch and shows no message; every successful op code stores the
            // returned grab data the same way.
            switch (result.OperateCode)
            {
                case 1:
                    break;
                case 2:
                    // 购买的
                    PopUpTextManager.getInstance().add(WLanguage.getText("购买完成"));
                    break;
                case 3:
                    // 刷新
                    PopUpTextManager.getInstance().add(WLanguage.getText("刷新完成"));
                    break;
            }
            grabInfo = result.RobMoZunData;
            isGrabTimesFull = grabInfo.RobReEnergy >= maxGrabTimes;
            m_timerStatus.start();
        }

        /// <summary>
        /// 操作魔尊的返回
        /// </summary>
        /// <param name="cell"></param>
        private void _onOpMozun(SocketReceivedCommandCell cell)
        {
            MsgMoZunOperateResult result = cell.getData<MsgMoZunOperateResult>();
            // 看是否是成功的返回
            if (result.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
                // Refusals follow the same timer rule as in _onGrabMozun.
                if (result.OperateCode != 1)
                    m_timerStatus.start();
                return;
            }
            // 1、获得状态 2购买 3 刷新 4魔尊进度奖励
            switch (result.OperateCode)
            {
                case 1:
                    break;
                case 2:
                    // 购买的
                    PopUpTextManager.getInstance().add(WLanguage.getText("购买完成"));
                    break;
                case 3:
                    // 刷新
                    PopUpTextManager.getInstance().add(WLanguage.getText("五星魔尊现身"));
                    break;

                case 4:
                    // 点领取得奖励
                    _showGetReward(result.OperateSubCode);
                    break;
                case 5:
                    _showSeckillResult(result.SweepRewards);
                    break;
            }
            // Setting this notifies "mozunInfo" watchers before the reward list and flags below
            // are updated.
            mozunInfo = result.MoZunData;
            // 获得花表
            if (curRewardConfigList == null)
            {
                // The reward list is built once, for the period reported in the first successful
                // reply, and must exist before _checkRewards runs.
                _getRewardsConnections();
            }
            // 活力满了
            isEnergyFull = mozunInfo.ReEnergy >= maxEngergy;

            _checkRewards();
            // 重新开始计时
            m_timerStatus.start();
        }

        /// <summary>
        /// Handles op code 5: a fixed message, then one line each for experience, coins and points
        /// that are above zero.
        /// </summary>
        private void _showSeckillResult(StructSweepRewards structSweepRewards)
        {
            PopUpTextManager.getInstance().add(WLanguage.getText("魔尊被秒杀"));
            // 经验 银币积分
            if (structSweepRewards.Exp > 0)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("经验 + {0}", structSweepRewards.Exp));
            }
            if (structSweepRewards.Coin > 0)
            {
                PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(WLanguage.getText("银币 + {0}", structSweepRewards.Coin), ItemQualityType.COMMON));
            }
            if (structSweepRewards.SkillPoint > 0)
            {
                PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(WLanguage.getText("积分 + {0}", structSweepRewards.SkillPoint), ItemQualityType.COMMON));
            }
        }
        
        /// <summary>
        /// 显示领取到的奖励
        /// </summary>
        /// <param name="rewardId"></param>
        private void _showGetReward(int rewardId)
        {
            PopUpTextManager.getInstance().add(WLanguage.getText("奖励领取完成"));
            // 是不是有物品奖励
            CMoZunRewardVO rewardVo = rewardsIndbModel.getCMoZunRewardVO(rewardId);
            if (rewardVo != null)
            {
                if (rewardVo.rewardMoney > 0)
                {
                    PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(WLanguage.getText("银币 + {0}", rewardVo.rewardMoney), ItemQualityType.COMMON));
                }
                if (rewardVo.rewardGold > 0)
                {
                    PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(WLanguage.getText("元宝 + {0}", rewardVo.rewardGold), ItemQualityType.EQUIPMENT_ORANGE_TEXT));
                }
                // 物品信息
                if (rewardVo.rewardItem > 0)
                {
                    // Item rewards are named through the equipment table; if the item id is not
                    // there, the item line is skipped.
                    var curEquipVO = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(rewardVo.rewardItem);
                    if (curEquipVO != null)
                    {
                        PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(curEquipVO.name + " x " + rewardVo.rewardItemCount, rewardVo.rewardItemQuailty));
                    }
                }
            }
        }

        private void _getRewardsConnections()
        {
            // Rebuilt from the whole reward table, keeping only rows whose mozunPeriods matches
            // the current period.
            curRewardConfigList = new List<CMoZunRewardVO>();
            Dictionary<int, ObjectVO> data = rewardsIndbModel.getCollection();
            int periods = mozunInfo.MoZunPeriods;
            foreach (ObjectVO v in data.Values)
            {
                CMoZunRewardVO cv = (CMoZunRewardVO)v;
                if (cv.mozunPeriods == periods)
                {
                    curRewardConfigList.Add(cv);
                }
            }
            // 按照积分从低到高排好
            curRewardConfigList.Sort(_sortRewards);
        }

        /// <summary>
        /// Ascending needScore order; e.g. rewards at 300 and 100 end up as 100, 300, which
        /// _checkRewards and the reward window rely on.
        /// </summary>
        private int _sortRewards(CMoZunRewardVO x, CMoZunRewardVO y)
        {
            /// x小于y 则返回负数， x大于y则返回正数， 如果相当则返回0
            return x.needScore - y.needScore;
        }


        /// <summary>
        /// 得到当前5星挑战需要花费的元宝
        /// </summary>
        /// <returns></returns>
        public int get5StarsCost()
        {
            int cost = mozunInfo.OneKeyFiveStarsTimes + 1;
            // The number of purchases so far plus one selects the price tier; e.g. after two buys
            // tier 3 is asked for, and the first value of the returned dictionary is the price.
            // The two methods below do the same with their own counters and keys.
            int result = mvcCharge.fetchModel<StoreModel>().GetExpendDic(101, cost).Values.ToArray()[0];
            return result;
        }

        /// <summary>
        /// 得到当前掠夺次数的购买消费...
        /// </summary>
        /// <returns></returns>
        public int getAddGrabTimeCost()
        {
            int cost = grabInfo.RobEnergyBuyTimes + 1;
            int result = mvcCharge.fetchModel<StoreModel>().GetExpendDic(103, cost).Values.ToArray()[0];
            return result;
        }

        /// <summary>
        /// 得到活力当前购买的消费...
        /// </summary>
        /// <returns></returns>
        public int getAddEnergyCost()
        {
            int cost = mozunInfo.EnergyBuyTimes + 1;
            int result = mvcCharge.fetchModel<StoreModel>().GetExpendDic(102, cost).Values.ToArray()[0];
            return result;
        }

        /// <summary>
        /// 请求挑战魔尊, 1 单挑 2五星
        /// </summary>
        public void requestChanllengeMozun(int nType)
        {
            StartMapBattleVO vo = new StartMapBattleVO();
            vo.battleType = (int)BattleType.MOZUN;
            vo.moZunFightType = nType;
            vo.teamGuanKa = 6000000;
            sendCommand<StartMapBattleCommand>(vo);
        }

        public void requestGrabMozun(int nType, int id)
        {
            // Grab battles carry the chosen enemy index, and use a different teamGuanKa value from
            // the challenge battle.
            StartMapBattleVO vo = new StartMapBattleVO();
            vo.battleType = (int)BattleType.MOZUN_GRAB;
            vo.moZunFightType = nType;
            // 掠夺的时候关卡要穿600万以上
            vo.teamGuanKa = 6000001;
            vo.moZunRobEnemyIndex = id;
            sendCommand<StartMapBattleCommand>(vo);
        }

        /// <summary>
        /// 返回各种对决奖励...
        /// </summary>
        /// <returns></returns>
        public string getGrabRewardsDesc(int nStars)
        {
            string result = string.Empty;
            // Each star count from 1 to 5 maps to that tier's score and CD pair in the config; any
            // other value gives the unknown-reward text.
            switch (nStars)
            {
                case 1:
                    result = _combRewardsText(m_cCfgVO.oneStarRobGetScore, m_cCfgVO.oneStarRobDelCD);
                    break;
                case 2:
                    result = _combRewardsText(m_cCfgVO.twoStarRobGetScore, m_cCfgVO.twoStarRobDelCD);
                    break;
                case 3:
                    result = _combRewardsText(m_cCfgVO.threeStarRobGetScore, m_cCfgVO.threeStarRobDelCD);
                    break;
                case 4:
                    result = _combRewardsText(m_cCfgVO.fourStarRobGetScore, m_cCfgVO.fourStarRobDelCD);
                    break;
                case 5:
                    result = _combRewardsText(m_cCfgVO.fiveStarRobGetScore, m_cCfgVO.fiveStarRobDelCD);
                    break;
                default:
                    result = WLanguage.getText("未知的奖励");
                    break;
            }
            return result;
        }

        private string _combRewardsText(int nScore, int nCD)
        {
            // The CD reduction fills {0} and the score fills {1}, the reverse of the parameter
            // order.
            return WLanguage.getText("[ff9200]来袭时间减少[-] [00ddfc]{0}秒[-]\n[ff9200]获得积分[-] [00ddfc]{1}[-]", nCD, nScore);
        }

        public List<MozunRankVO> getMozunRank(out int myRankIndex)
        {
            // Stays -1 unless a ranked row's player id matches this role.
            int myRank = -1;
            List<MozunRankVO> result = new List<MozunRankVO>();
            Dictionary<int, ObjectVO> data = arenaAwardDBModel.getCollection();
            int periods = mozunInfo.MoZunPeriods;
            foreach (ObjectVO v in data.Values)
            {
                CArenaAwardVO cv = (CArenaAwardVO)v;
                if (cv.arenaType == periods)
                {
                    MozunRankVO vo = new MozunRankVO();
                    vo.cvo = cv;
                    // Each award row's rankingLow is used as the rank slot, and the player holding
                    // exactly that rank is attached to it.
                    vo.rank = cv.rankingLow;
                    // 得到上排行的人的数据
                    vo.userInfo = _getOnRankUser(vo.rank);
                    result.Add(vo);
                    // 判断是不是在榜的就是我
                    if (vo.userInfo != null)
                    {
                        // Rows with nobody on that rank have a null userInfo and are kept in the
                        // list.
                        if (vo.userInfo.Enemy.Id == _mainModel.roleId)
                        {
                            myRank = cv.rankingLow;
                        }
                    }
                }
            }
            myRankIndex = myRank;
            // Sorted by rank ascending, whatever order the config table yields.
            result.Sort(_sortRank);
            return result;
        }

        private int _sortRank(MozunRankVO x, MozunRankVO y)
        {
            /// x小于y 则返回负数， x大于y则返回正数， 如果相当则返回0
            return x.rank - y.rank;
        }

        /// <summary>
        /// Linear search over the last rank reply; null before any reply or when no one holds that
        /// rank.
        /// </summary>
        private MsgGetMoZunRanking56Result.StructRankingInfo _getOnRankUser(int rank)
        {
            if (m_rankInfo == null)
            {
                return null;
            }
            foreach (var v in m_rankInfo.Ranking56s)
            {
                if (v.Ranking == rank)
                {
                    return v;
                }
            }
            return null;
        }

        /// <summary>
        /// Claims go through the status channel with the reward id as sub-code; _onOpMozun then
        /// shows the reward and refreshes the flags.
        /// </summary>
        public void toGetReward(int rewardId)
        {
            requestMozunInfo((int)MoZunOperate.OpMoZunProgress, rewardId);
        }

        public void requestSeckill()
        {
            requestMozunInfo((int)MoZunOperate.OpMoZun5StarsSeckill);
        }

        public override void dispose()
        {
            if (m_timerStatus != null)
            {
                m_timerStatus.dispose();
                m_timerStatus = null;
            }
            // Removed even if it was never added, because _initModel adds it only when the level
            // was too low.
            _mainModel.removeDataBinding(_onLevelUp, "level");
            base.dispose();
            _mainModel = null;
            _battleModel = null;
            m_cCfgVO = null;
            arenaAwardDBModel = null;
            rewardsIndbModel = null;
        }
    }
}

namespace game.modules.mozun.model.vo
{
    // 排行榜需要的数据
    public class MozunRankVO
    {
        /// <summary>
        /// One ranking row: the rank slot, the player on it (or null), and the award config that
        /// defined the slot.
        /// </summary>
        public int rank;
        public game.service.data.MsgGetMoZunRanking56Result.StructRankingInfo userInfo;
        public game.modules.config.models.dbvo.CArenaAwardVO cvo;
    }
}
