/*
 * Replays a server-computed battle result one step per main-timer tick and keeps a capped text log
 * of it. start fetches the models, asks for a battle and an offline report, and creates the timer
 * whose ticks drive _mainLoop. updateBattleData loads each result, rebuilds the per-unit snapshot
 * and resets the indices, so later ticks advance fight by fight and round by round, updating the
 * snapshot and firing listeners. When the rounds run out, the same timer counts down a cooldown
 * whose last tick requests the next battle. pause and m_bNeedResetWhenResume defer timer resets
 * while paused.
 */
namespace game.modules.battle.views.scripts
{
    using System;
    using System.Collections.Generic;
    using game.common.commands;
    using game.common.utils;
    using game.modules.battle.model;
    using game.modules.battle.model.vo;
    using game.modules.config.models;
    using game.modules.config.models.dbvo;
    using game.modules.bag.model;
    using game.modules.mainModule.model;
    using game.service.data;
    using game.service.socket;
    using teltabex.assistant.manager;
    using teltabex.assistants.ui;
    using teltabex.mvc;
    using UnityEngine;

    public class BattleControl
    {
        /// <summary>
        /// Cap on stored log lines: _addLog drops the oldest entry before each add once the list
        /// holds this many, so the list never exceeds 50 entries.
        /// </summary>
        private const int _MAX_LOG_COUNTS = 50;

        /// <summary>
        /// 当所有单位准备完毕时
        /// </summary>
        /// <param name="unitsInfo"></param>
        public delegate void StartABattleDelegate(List<StructFightRoleInitInfo> unitsInfo);
        /// <summary>
        /// 当一个回合开始时
        /// </summary>
        /// <param name="roundInfo"></param>
        public delegate void StartARoundDelegate(StructRoundInfo roundInfo);

        /// <summary>
        /// 当一个战斗开始时
        /// </summary>
        /// <param name="fightInfo"></param>
        public delegate void StartAFightDelegate(StructFightInfo fightInfo);

        /// <summary>
        /// 当所在回合结束
        /// </summary>
        /// <param name="bWin">战斗胜负</param>
        public delegate void BattleOverDelegate(bool bWin);

        /// <summary>
        /// 战斗冷却
        /// </summary>
        /// <param name="rest"></param>
        public delegate void CDDelegate(int rest);

        #region (fields)
        /// <summary>
        /// Prefix for the cooldown line. _mainLoop replaces it with a win or loss wording when a
        /// battle ends and reuses it on every cooldown tick.
        /// </summary>
        private string m_strCDWords = WLanguage.getText("索敌");
        private List<string> m_listLog;
        /// <summary>
        /// Running count of lines passed to _addLog, including lines later dropped by the cap.
        /// </summary>
        private int m_nTotalLogs;
        /// <summary>
        /// Own nickname, read in start. _getUnitName compares unit names against it.
        /// </summary>
        private string m_strMyName;

        /// <summary>
        /// Guards start so the models and the main timer are created once, until dispose clears the
        /// flag.
        /// </summary>
        private bool m_bRunning;
        private WTimer m_timerMain;
        /// <summary>
        /// One-shot timer created lazily by startCheckOnlineReport. If it ends before
        /// updateBattleData stops it, a new battle is requested.
        /// </summary>
        private WTimer m_timerCheckOnlineReportTimeout;

        #region 模型关系
        private BattleModel m_battleModel;
        private CEquipmentDBModel m_equipDB;
        private CSkillDBModel m_skillDB;
        private CbuffDBModel m_buffDB;
        /// <summary>
        /// Result being replayed. It is null until the first updateBattleData, so currentRound,
        /// totalRounds and isWin return null, 0 and false.
        /// </summary>
        private MsgFightResult m_msgFightResult;
        #endregion

        /** 主函数监听事件 */
        private StartABattleDelegate m_delegateStartBattle;
        private StartARoundDelegate m_delegateStartRound;
        private StartAFightDelegate m_delegateStartFight;
        private BattleOverDelegate m_delegateBattleOver;
        private CDDelegate m_delegateCD;

        //- 主战斗循环变量
        private int m_nRoundIndex;/** 回合索引 */
        /// <summary>
        /// Index into the current round's FightSetupGroup. updateBattleData sets it to -1 so that
        /// the first tick's increment lands on fight 0.
        /// </summary>
        private int m_nFightIndex;/** 战斗索引*/
        /// <summary>
        /// True while a result is being replayed. When false, _mainLoop ticks count down the
        /// cooldown instead.
        /// </summary>
        private bool m_bFighting;

        //- 人物血量快照 
        private BattleSnapVO m_voSnap;

        /// <summary>
        /// Read at each point where the main timer would be reset, so that the reset can be
        /// deferred while paused.
        /// </summary>
        private bool m_bPaused;

        /// <summary>
        /// 当前地图信息
        /// </summary>
        public CMapVO mapVO;

        public string currentMapTitle;
        /// <summary>
        /// Set when a timer reset is due while paused. The next unpause calls reset instead of
        /// start and clears the flag.
        /// </summary>
        private bool m_bNeedResetWhenResume;
        #endregion

        #region (ctor)
        public BattleControl()
        {
            // Only Instance raises m_bBuildabled around this call, so any direct new
            // BattleControl() throws.
            if (m_bBuildabled)
            {
                m_instance = this;

                _init();
            }
            else
            {
                throw new Exception("BattleControl是单例模式，请使用BattleControl.Instance获取该实例！");
            }
        }
        #endregion

        #region (properties)
        /// <summary>
        /// 当前所有战斗数据
        /// </summary>
        public MsgFightResult battleInfo
        {
            get { return this.m_msgFightResult; }
        }

        public bool isFighting
        {
            get { return this.m_bFighting; }
        }

        public BattleSnapVO battleSnap
        {
            get { return this.m_voSnap; }
        }

        /// <summary>
        /// 当前战斗数据
        /// </summary>
        public StructFightInfo currentFight
        {
            get
            {
                // Returns null when there is no round or the fight index has passed the round's
                // last fight. _mainLoop uses that null as the signal to move to the next round.
                var roundInfo = this.currentRound;
                if (roundInfo == null) return null;
                if (m_nFightIndex >= roundInfo.FightSetupGroup.Count) return null;
                return roundInfo.FightSetupGroup[m_nFightIndex];
            }
        }

        /// <summary>
        /// 当前战斗回合数据
        /// </summary>
        public StructRoundInfo currentRound
        {
            get
            {
                // Returns null before any result and once the round index passes the last round.
                // _mainLoop treats the second case as the end of the battle.
                if (this.m_msgFightResult == null) return null;
                if (m_nRoundIndex >= this.m_msgFightResult.FightRoundGroup.Count) return null;
                return this.m_msgFightResult.FightRoundGroup[m_nRoundIndex];
            }
        }

        /// <summary>
        /// 是否暂停战斗轮换
        /// </summary>
        public bool pause
        {
            get { return m_bPaused; }
            set
            {
                this.m_bPaused = value;
                // Without a main timer (before start or after dispose), only the flag changes.
                if (this.m_timerMain != null)
                {
                    if (value)
                    {
                        this.m_timerMain.stop();
                    }
                    else
                    {
                        // A reset requested while paused, for a new battle or a new cooldown, is
                        // carried out now instead of a plain start.
                        if (this.m_bNeedResetWhenResume)
                        {
                            this.m_timerMain.reset();
                            this.m_bNeedResetWhenResume = false;
                        }
                        else
                        {
                            this.m_timerMain.start();//- 继续
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当前战斗类型
        /// </summary>
        public int battleType
        {
            // Needs start to have run, because m_battleModel is only assigned there.
            get { return m_battleModel.battleType; }
        }

        /// <summary>
        /// 当前回合数
        /// </summary>
        public int currentRoundIndex
        {
            get { return this.m_nRoundIndex; }
        }

        public int totalRounds
        {
            get
            {
                if (m_msgFightResult == null) return 0;
                return m_msgFightResult.FightRoundGroup.Count;
            }
        }
        #endregion

        public bool isWin
        {
            // Only the WIN outcome counts as a win; LOSE_ROUND and every other result read as
            // false.
            get { return m_msgFightResult == null ? false : m_msgFightResult.FResult == MsgFightResult.FightResult.WIN; }
        }


        #region (getter/setter)
        private static BattleControl m_instance;
        private static bool m_bBuildabled = false;
        public static BattleControl Instance
        {
            get
            {
                // After dispose sets m_instance to null, the next access builds a fresh
                // controller.
                if (m_instance == null)
                {
                    m_bBuildabled = true;
                    m_instance = new BattleControl();
                    m_bBuildabled = false;
                }
                return m_instance;
            }
        }
        #endregion

        #region (public methods)
        private void _init()
        {
        }

        /// <summary>
        /// 当所有单位准备完毕时
        /// </summary>
        /// <param name="fun"></param>
        public void addStartBattleListener(StartABattleDelegate fun)
        {
            // Listeners are chained with += and removed with -=, the same for every add/remove
            // pair below. Removing a delegate that was never added leaves the chain unchanged.
            m_delegateStartBattle += fun;
        }

        public void removeStartBattleListener(StartABattleDelegate fun)
        {
            m_delegateStartBattle -= fun;
        }

        /// <summary>
        /// 当一个回合开始时
        /// </summary>
        /// <param name="fun"></param>
        public void addStartRoundListener(StartARoundDelegate fun)
        {
            m_delegateStartRound += fun;
        }

        public void removeStartRoundListener(StartARoundDelegate fun)
        {
            m_delegateStartRound -= fun;
        }

        /// <summary>
        /// 当一个战斗开始时
        /// </summary>
        /// <param name="fun"></param>
        public void addStartFightListener(StartAFightDelegate fun)
        {
            m_delegateStartFight += fun;
        }

        public void removeStartFightListener(StartAFightDelegate fun)
        {
            m_delegateStartFight -= fun;
        }

        /// <summary>
        /// 当所在回合结束
        /// </summary>
        /// <param name="fun"></param>
        public void addOverListener(BattleOverDelegate fun)
        {
            m_delegateBattleOver += fun;
        }

        public void removeOverListener(BattleOverDelegate fun)
        {
            m_delegateBattleOver -= fun;
        }

        public void addCDListener(CDDelegate fun)
        {
            m_delegateCD += fun;
        }

        public void removeCDListener(CDDelegate fun)
        {
            m_delegateCD -= fun;
        }

        public void start()
        {
            // A second call does nothing until dispose resets m_bRunning.
            if (m_bRunning) return;

            m_bRunning = true;

            // The log list and the snapshot are created here, so the log and snapshot methods need
            // start to have run first.
            m_listLog = new List<string>();

            m_voSnap = new BattleSnapVO();

            m_skillDB = MVCCharge.Instance.fetchModel<CSkillDBModel>();
            m_equipDB = MVCCharge.Instance.fetchModel<CEquipmentDBModel>();
            m_buffDB = MVCCharge.Instance.fetchModel<CbuffDBModel>();

            m_battleModel = MVCCharge.Instance.fetchModel<BattleModel>();
            m_strMyName = MVCCharge.Instance.fetchModel<MainModel>().nickName;
            m_battleModel.requestBattle();
            requestOfflineReport();
            // This single timer drives both the fight replay and the cooldown through _mainLoop.
            m_timerMain = new WTimer(1000,0,true,new WTimerCallBack {
                onRunning=_mainLoop
            });
        }
        public void requestOfflineReport()
        {
            // Shows a loading indicator keyed "offLineReport", then passes 2 to requestFightReport
            // as given.
            MVCCharge.Instance.sendCommand<ShowLoadingCommand>(new teltabex.vo.LoadingVO(0, 1, "offLineReport", "offLineReport", "waiting", null));
            m_battleModel.requestFightReport(2);
        }
        public void startCheckOnlineReport(uint dur = 12000)
        {
            // The timer is created once and reused. Each call only updates its delay and resets
            // it, so repeated calls never create a second timer.
            if (m_timerCheckOnlineReportTimeout == null)//- 响应超时，则重请求
            {
                m_timerCheckOnlineReportTimeout = new WTimer(dur, 1, false, new WTimerCallBack
                {
                    onEnd = _rerequestOnlineReport
                });
            }
            m_timerCheckOnlineReportTimeout.delay = dur;
            m_timerCheckOnlineReportTimeout.reset();
        }
        private void _rerequestOnlineReport(object para)
        {
            NGUIDebug.Log("请求在线战斗数据超时:"+this.m_bFighting);
            // Re-requests only when no result has arrived meanwhile; updateBattleData also stops
            // this timer.
            if (this.m_bFighting == false)
            {
                m_battleModel.requestBattle();
            }
        }

        /// <summary>
        /// Each tick either advances the replay by one fight or, between battles, advances the
        /// cooldown countdown.
        /// </summary>
        private void _mainLoop(object para)
        {
            if (this.m_bFighting)
            {
                // Trace for a round of 3 fights: ticks 1 to 3 show fights 0 to 2. On tick 4 the
                // index reaches 3, the round advances, and fight 0 of the next round is shown in
                // that same tick.
                m_nFightIndex++;//- 进入下一场战斗
                var fightInfo = this.currentFight;

                if (fightInfo == null)
                {
                    m_nFightIndex = 0;
                    m_nRoundIndex++;//- 下一轮

                    //- 先看看战斗有没有完成
                    var roundInfo = this.currentRound;
                    if (roundInfo == null)
                    {
                        // Clearing m_bFighting sends later ticks to the cooldown branch. The over
                        // listener receives the win flag before any reward text is logged.
                        m_bFighting = false;//- 战斗结束

                        if (m_delegateBattleOver != null) m_delegateBattleOver(m_msgFightResult.FResult == MsgFightResult.FightResult.WIN);//- 广播执行下一步（奖励奖励、移动地图等事件）
                        switch (m_msgFightResult.FResult)
                        {
                            case MsgFightResult.FightResult.WIN:
                                _addLog(WLanguage.getText("战斗完毕,获得胜利!"));
                                m_strCDWords = WLanguage.getText("搜索中");
                                // The battle model computes the cooldown length from the fight
                                // type, the outcome, the map's fightTime and the timer's current
                                // count and delay. It becomes repeatCount, which the cooldown
                                // branch counts down against.
                                m_timerMain.repeatCount = m_battleModel.getWaittingTime(m_msgFightResult.FightType, true, mapVO.fightTime, m_timerMain.currentCount, m_timerMain.delay);
                                break;
                            case MsgFightResult.FightResult.LOSE_ROUND:
                                _addLog(WLanguage.getText("达到最大回合数，战斗失败！"));
                                m_strCDWords = WLanguage.getText("恢复中");
                                m_timerMain.repeatCount = m_battleModel.getWaittingTime(m_msgFightResult.FightType, false, mapVO.fightTime, m_timerMain.currentCount, m_timerMain.delay);
                                break;
                            default:
                                _addLog(WLanguage.getText("战斗完毕,你被击败了！"));
                                m_strCDWords = WLanguage.getText("恢复中");
                                m_timerMain.repeatCount = m_battleModel.getWaittingTime(m_msgFightResult.FightType, false, mapVO.fightTime, m_timerMain.currentCount, m_timerMain.delay);
                                break;

                        }
                        // Reward pieces are joined with '\n'. _addLog splits on it, so each piece
                        // becomes its own log entry.
                        string strReward = string.Empty;
                        if (m_msgFightResult.Coin > 0)
                        {
                            strReward = WLanguage.getText("你获得[FFFF00]{0}银币[-]", m_msgFightResult.Coin);
                        }
                        if (m_msgFightResult.Exp > 0)
                        {
                            strReward += '\n' + WLanguage.getText("你获得[FFFF00]{0}经验[-]", m_msgFightResult.Exp);
                        }
                        if (m_msgFightResult.SkillPoints > 0)
                        {
                            if (strReward.Length > 0)
                            {
                                strReward += '\n';
                            }
                            strReward += WLanguage.getText("你获得[FFFF00]{0}积分[-]", m_msgFightResult.SkillPoints);
                        }
                        if(m_msgFightResult.AthleticPoint > 0)
                        {
                            strReward += '\n' + WLanguage.getText("你获得[FFFF00]{0}竞技点[-]", m_msgFightResult.AthleticPoint);
                        }
                        // Any loot triggers a bag refresh. Sold items show their coin value; other
                        // items show only their name from the battle model.
                        if (m_msgFightResult.LootInfo.Count > 0)
                        {
                            //- 申请更新背包信息
                            MVCCharge.Instance.fetchModel<BagModel>().requestBagInfo();
                            foreach (var loot in m_msgFightResult.LootInfo)
                            {
                                string nameItem = getItemName(loot.ItemId, loot.ItemQuality, loot.ItemCount);
                                if (loot.Coin > 0) strReward += '\n' + WLanguage.getText("{0}，卖掉获得:{1}银币", nameItem, loot.Coin);
                                else strReward += '\n' + nameItem + string.Empty;
                            }
                        }
                        _addLog(strReward);
                        if (m_battleModel.nextMapTip != null) _addLog(m_battleModel.nextMapTip);
                        // This cooldown line is the newest log entry. While a CD listener is
                        // attached, each cooldown tick replaces it with an updated countdown.
                        _addLog(m_strCDWords + "……");
                        m_timerMain.delay = 1000;

                        //- 开始下个冷却
                        if (m_bPaused)
                        {
                            m_bNeedResetWhenResume = true;
                        }
                        else
                        {
                            m_timerMain.reset();
                        }

                        if (m_delegateCD != null)
                        {
                            // CD listeners first get the full cooldown length; later ticks send
                            // the remaining count.
                            int all = (int)m_timerMain.repeatCount;
                            m_delegateCD(all);
                        }
                        return;
                    }

                    fightInfo = this.currentFight;
                    if (m_delegateStartRound != null) m_delegateStartRound(roundInfo);
                }
                // The acting unit's snapshot is set here, then _addFightLog updates each target,
                // so the start-fight listener sees the values carried in this fight's message.
                m_voSnap.roundIndex = m_nRoundIndex;
                _setUnitSnap(fightInfo.UserInfo);
                _addFightLog(fightInfo);
                if (m_delegateStartFight != null) m_delegateStartFight(fightInfo);

            }
            else
            {
                //- cd done
                int current = (int)m_timerMain.currentCount;
                int all = (int)m_timerMain.repeatCount;

                if (m_delegateCD != null)
                {
                    int rest = all - current;
                    _removeLastLog();
                    _addLog(m_strCDWords + WLanguage.getText(",还有{0}秒。", rest));
                    m_delegateCD(rest);
                }

                // On the tick where current equals all, a new battle is requested.
                if (current == all)
                {
                    m_battleModel.requestBattle();
                }
            }
        }

        /// <summary>
        /// Skips the remaining cooldown, only when no replay is running: stops the timer, tells CD
        /// listeners 0 remain, and requests a battle at once.
        /// </summary>
        public void stopAndRequestNewBattle()
        {
            if (this.m_bFighting == false)
            {
                m_timerMain.stop();
                if (m_delegateCD != null) m_delegateCD(0);
                m_battleModel.requestBattle();
            }
        }

        private void _addFightLog(StructFightInfo sfi)
        {
            string log;
            string attackerName = _getUnitName(sfi.UserInfo.RoleName);
            // A skipped fight logs a single line. The attacker is green on the attacking side and
            // cyan otherwise, with the 1-based round number as the prefix.
            if (sfi.UserInfo.IsSkipFight == 1)
            {
                if (sfi.UserInfo.Horde == StructBattlefieldUserInfo.HordeType.ATTACK_HORDE) attackerName = "[00FF00]" + attackerName + "[-] ";
                else attackerName = "[66FFFF]" + attackerName + "[-] ";
                log = attackerName + "[FF0000]" + WLanguage.getText("无法行动，跳过战斗") + "[-]";
                log = "[FF8000]【" + (m_nRoundIndex + 1) + "】[-]" + log;
                _addLog(log);
                return;
            }
            var skillVO = _getSkillByLongId(sfi.UserInfo.SkillId);
            string strSkillColorHead;
            string strHitDesc;
            int nSkillType = 0;
            // For an unknown skill id, the name becomes a not-found text and hitDesc is empty, so
            // each target line reduces to the round prefix plus any tags.
            if (skillVO == null)
            {
                strSkillColorHead = "[1c8ee5]" + WLanguage.getText("查无技能{0}", sfi.UserInfo.SkillId) + "[-]";
                strHitDesc = string.Empty;
            }
            else
            {
                strSkillColorHead = "[1c8ee5]" + skillVO.skillName + "[-]";
                strHitDesc = skillVO.hitDesc;
                nSkillType = skillVO.skillActionType;
            }
            string strTargetColorHead;
            // Targets get the colour of the side opposite the attacker.
            if (sfi.UserInfo.Horde == StructBattlefieldUserInfo.HordeType.ATTACK_HORDE)
            {
                attackerName = "[00FF00]" + attackerName + "[-] ";
                strTargetColorHead = "[66FFFF]";
            }
            else
            {
                attackerName = "[66FFFF]" + attackerName + "[-] ";
                strTargetColorHead = "[00FF00]";
            }
            foreach (var sfbu in sfi.EffectGroup)
            {
                _setUnitSnap(sfbu);

                // Every target's snapshot is updated before this filter, so targets skipped here
                // still refresh their HP, MP and buffs.
                if (sfbu.Hit != 2 && sfbu.HpChange == 0) continue;//2-闪避，还需要记录，所以必须加上效果数值==0的判断

                string strTargetName = strTargetColorHead + _getUnitName(sfbu.RoleName) + "[-]";

                string strValue = null;
                // Type 3 prints HpChange in green as is. Type 4 leaves strValue null, so $value$
                // is not substituted. All other types negate it in red, so an HpChange of -120
                // prints as 120.
                if (nSkillType == 3)//- 0{伤血}/1{回血}/2{群伤血}/3{群回血}/4{吸血}/5{附带技能01}/6{附带技能02}
                {
                    strValue = "[00CC00]" + sfbu.HpChange + "[-]";
                }
                else if (nSkillType != 4)
                {
                    strValue = "[e51c1c]" + (-sfbu.HpChange) + "[-]";
                }


                log = strHitDesc;
                //- 攻击者名称
                log = log.Replace("$from$", attackerName);

                //- 使用技能
                log = log.Replace("$skillName$", strSkillColorHead);

                //- 被攻击者技能
                log = log.Replace("$to$", strTargetName);
                //- 加血值或减血值
                if (strValue != null) log = log.Replace("$value$", strValue);
                //- 暴击
                if (sfbu.IsBeCri == 2) log += " [e5761c]<" + WLanguage.getText("暴击") + ">[-]";
                //- 闪避
                else if (sfbu.Hit == 2) log += " [FFFF00]<" + WLanguage.getText("闪避") + ">[-]";
                //- 免疫
                if (sfbu.ImmuneHurt == 2 && nSkillType != 3) log += " [e5761c]<" + WLanguage.getText("免疫") + ">[-]";

                //- 死亡
                if (sfbu.RemainHp <= 0) log += " [e51c1c]<" + WLanguage.getText("死亡") + ">[-]";

                log = "[FF8000]【" + (m_nRoundIndex + 1) + "】[-]" + log;
                _addLog(log);
            }
            // Lifesteal and god-attribute healing get their own lines, reusing attackerName
            // already wrapped in colour with a trailing space.
            if (sfi.UserInfo.SkillGetHpChange > 0)
            {
                _addLog(WLanguage.getText("[FF8000]【{0}】[-]{1}的技能{2}吸血[00ff00]{3}[-]点生命值", m_nRoundIndex + 1, attackerName, strSkillColorHead, sfi.UserInfo.SkillGetHpChange));
            }
            if (sfi.UserInfo.GodHpChange > 0)
            {
                _addLog(WLanguage.getText("[FF8000]【{0}】[-]{1}的神属性恢复[00ff00]{2}[-]点生命值", m_nRoundIndex + 1, attackerName, sfi.UserInfo.GodHpChange));
            }
        }
        private string _getEffectByType(int n)
        {
            // Maps effect codes 1 to 14 to localized labels; any other value gets the
            // unknown-effect text.
            string str = string.Empty;
            switch (n)
            {
                case 1: str = WLanguage.getText("眩晕");
                    break; ;
                case 2: str = WLanguage.getText("伤血");
                    break; ;
                case 3: str = WLanguage.getText("回血");
                    break; ;
                case 4: str = WLanguage.getText("吸血");
                    break; ;
                case 5: str = WLanguage.getText("攻击");
                    break; ;
                case 6: str = WLanguage.getText("防御");
                    break; ;
                case 7: str = WLanguage.getText("暴击");
                    break; ;
                case 8: str = WLanguage.getText("命中");
                    break; ;
                case 9: str = WLanguage.getText("闪避");
                    break; ;
                case 10: str = WLanguage.getText("韧性");
                    break; ;
                case 11: str = WLanguage.getText("血量");
                    break;
                case 12: str = WLanguage.getText("蓝量");
                    break;
                case 13: str = WLanguage.getText("经验");
                    break;
				case 14: str = WLanguage.getText("银币");
                    break;
                default: str = WLanguage.getText("未知效果");
                    break;
            }
            return str;
        }
        private string _getUnitName(string strName)
        {
            // Units whose name equals the player's nickname show the localized word for "you".
            return strName == this.m_strMyName ? WLanguage.getText("你") : strName;
        }
        private CSkillVO _getSkillByLongId(int id)
        {
            // _addFightLog checks this lookup for null and falls back to a not-found label.
            return m_skillDB.getCSkillVO(id);
        }
        private string _getSkillNameByLongId(int id)
        {
            return m_skillDB.getCSkillVO(id).skillName;
        }
        private string _getSkillNameById(int id)
        {
            return m_skillDB.getCSkillVO(id).skillName;
        }
        private CSkillVO _getSkillById(int id)
        {
            return m_skillDB.getCSkillVO(id);
        }
        /// <summary>
        /// 获得道具名称。
        /// </summary>
        public string getItemName(int id, int qty, int cnt)
        {
            return m_battleModel.getItemName(id, qty, cnt);
        }

        private string _getBuffName(int buffId)
        {
            var vo = m_buffDB.getCbuffVO(buffId);
            if (vo != null) return vo.buffName;
            // When the buff table has no entry, falls back to a localized missing-buff text
            // containing the id.
            return WLanguage.getText("缺{0}", buffId);
        }

        private void _setUnitSnap(StructBattlefieldUserInfo sfb)
        {
            // Snapshot keys are "<horde as int>_<position>", so horde 1 at position 3 is "1_3".
            // The dictionary indexer throws on a missing key, so only units listed in
            // FightRoleInfo can be updated.
            var vo = _getUnitSnap(((int)sfb.Horde) + "_" + sfb.Position);
            vo.hp = sfb.RemainHp;
            vo.mp = sfb.RemainMp;
            vo.armor = sfb.Armor;
            vo.buffs = sfb.BuffList;
        }
        private BattleSnapUnitVO _getUnitSnap(string k)
        {
            return m_voSnap.dicUnits[k];
        }

        public void setUnitSnapGhost(int horde, int pos, bool bActive = false)
        {
            // Uses the same horde_position key, so the unit must already be in the snapshot.
            var vo = _getUnitSnap(horde + "_" + pos);
            vo.activeGhost = bActive;
        }

        public void updateBattleData(MsgFightResult msgFightResult)
        {
            // Requires start to have run, because this method uses m_timerMain, m_voSnap and the
            // log list.
            if (m_timerCheckOnlineReportTimeout != null) m_timerCheckOnlineReportTimeout.stop();

            this.m_msgFightResult = msgFightResult;
            m_timerMain.delay = 1000;
            // Clears the cooldown length left from the previous battle; the end-of-battle branch
            // sets a new one.
            m_timerMain.repeatCount = 0;

            m_bFighting = true;
            m_nFightIndex = -1;//- 战斗从 0 开始
            m_nRoundIndex = 0;

            // Fight types 3 and 8 use fixed map ids from the map table. Type 6 uses the battle
            // model's hero map, with the tower layer in the title. Every other type uses the PvE
            // map.
            switch (msgFightResult.FightType)
            {
                case 3:
                    mapVO = MVCCharge.Instance.fetchModel<CMapDBModel>().getCMapVO(5999998);
                    currentMapTitle = mapVO.name;
                    break;
                case 6:
                    mapVO = m_battleModel.heroMapVO;
                    currentMapTitle = WLanguage.getText("{0}第{1}层", m_battleModel.heroMapVO.name, m_battleModel.heroTowerLayerOnFighting);
                    break;
                case 8:
                    mapVO = MVCCharge.Instance.fetchModel<CMapDBModel>().getCMapVO(5800003);
                    currentMapTitle = mapVO.name;
                    break;
                default:
                    mapVO = m_battleModel.pveMapVO;
                    currentMapTitle = mapVO.name;
                    break;
            }

            Dictionary<string, BattleSnapUnitVO> dicRets = new Dictionary<string, BattleSnapUnitVO>();
            foreach (var r in msgFightResult.FightRoleInfo)
            {
                BattleSnapUnitVO vo = new BattleSnapUnitVO();
                vo.buffs = new List<int>();
                vo.hp = r.Hp;
                vo.maxHp = r.MaxHp;
                vo.mp = r.Mp;
                vo.maxMp = r.MaxMp;
                vo.roleId = r.RoleId;
                vo.name = r.RoleName;

                vo.roleType = (int)r.Type;
                vo.position = r.Position;
                vo.horde = (int)r.Horde;
                vo.level = r.Level;
                vo.wingSkinId = r.WingSkinId;
                // Dictionary.Add throws on a repeated key, so each role in the result must occupy
                // a distinct horde and position.
                dicRets.Add(((int)vo.horde) + "_" + vo.position, vo);
            }

            m_voSnap.roundIndex = 0;
            m_voSnap.dicUnits = dicRets;
            // Drops the newest entry, which between battles is the cooldown line, before logging
            // the battle start.
            _removeLastLog();
            _addLog(WLanguage.getText("开始战斗！"));
            if (m_delegateStartBattle != null) m_delegateStartBattle(msgFightResult.FightRoleInfo);
            if (m_delegateStartRound != null) m_delegateStartRound(this.currentRound);

            // Same deferral as the cooldown restart: a paused controller starts the replay on
            // resume.
            if (m_bPaused)
            {
                m_bNeedResetWhenResume = true;
            }
            else
            {
                m_timerMain.reset();
            }
        }

        public void addLog(string str)
        {
            // Inserts the text before the newest entry, so the countdown line stays last. With 5
            // entries the text goes to index 4 and the old last entry moves to index 5.
            int idx = Math.Max(0, m_listLog.Count - 1);//- 是过去时间，顺序靠前 
            _addLog(str, false, idx);
        }

        /// <summary>
        /// 加载日志，新日志将处在最新日志的下一位置
        /// </summary>
        private void _addLog(string str, bool allowEmptyLog = false, int idx = -1)
        {
            if (!allowEmptyLog)
            {
                if (str == null || str.Length == 0) return;
            }
            // Each '\n'-separated piece is added separately. idx -1 appends; any other idx is
            // clamped to 0..Count-1 before each insert.
            string[] arLogs = str.Split(new char[] { '\n' });
            int nLen = arLogs.Length;
            m_nTotalLogs += nLen;

            for (int i = 0; i < nLen; i++)
            {
                // At the cap, the oldest entry is removed before the add, so the list holds at
                // most 50 entries.
                if (m_listLog.Count >= _MAX_LOG_COUNTS)
                {
                    m_listLog.RemoveAt(0);//- 删除首日志
                }
                if (idx == -1) m_listLog.Add(arLogs[i]);//- 增加末尾日志
                else
                {
                    idx = Math.Max(0, Math.Min(idx, m_listLog.Count - 1));
                    m_listLog.Insert(idx, arLogs[i]);//- 插入倒数第二位日志
                }
            }
        }
        private void _removeLastLog()
        {
            if (m_listLog.Count > 0)
            {
                m_listLog.RemoveAt(m_listLog.Count - 1);//- 删除最后日志
            }
        }
        public string getLogText(int nNum = 10)
        {
            string log = string.Empty;
            int nLen = m_listLog.Count;
            // Joins the newest nNum entries oldest-first with '\n'. For example, [a, b, c] with
            // nNum 2 gives "b\nc". An empty list or a zero nNum gives an empty string.
            nNum = Math.Min(nLen, nNum);

            while (nNum > 0)
            {
                nNum--;
                nLen--;
                log = m_listLog[nLen] + (log != string.Empty ? "\n" : string.Empty) + log;
            }
            return log;
        }
        public List<string> getAllLog() 
        {
             // Returns the live list. clearLogs replaces it, so a caller holding this reference
             // keeps the old list.
             return m_listLog;
        }
        public void clearLogs()
        {
            m_listLog = new List<string>();
        }

        public void dispose()
        {
            // Drops both timers, then clears the singleton reference and m_bRunning, so Instance
            // builds a new controller on which start can run again.
            if (m_timerMain != null)
            {
                m_timerMain.dispose();
                m_timerMain = null;
            }
            if (m_timerCheckOnlineReportTimeout != null)
            {
                m_timerCheckOnlineReportTimeout.dispose();
                m_timerCheckOnlineReportTimeout = null;
            }
            m_instance = null;
            m_msgFightResult = null;

            m_delegateStartBattle = null;
            m_delegateStartFight = null;
            m_delegateStartRound = null;
            m_delegateCD = null;

            m_listLog = null;

            m_bRunning = false;
        }
        #endregion
    }
}
