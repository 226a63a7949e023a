/*
 * Drives the guild battle screen from the SociatyModel's currentFightInfo. Awake binds
 * _onCurretnFightInfo to that property, records the two avatars' home positions and fills the four
 * buff descriptions from the operation table. Each fight update compares the new FightStatus with
 * the previous one held in m_fightStatus to start the idle bobbing, the start banner or the HP
 * pop-ups; it then refreshes the labels through updateUI and restarts the model timer with
 * _timerUpdate. That timer callback runs the attack and hit animations, counts down the buff
 * cooldowns and the round time, and in status 3 shows the result banner and then a dialog once the
 * round time reaches 0. Buff button clicks are accepted only in status 1 and become
 * requestGuildFightOperate calls with ids 1 to 4.
 */
using UnityEngine;

using System.Collections.Generic;

using teltabex;
using teltabex.display;
using teltabex.mvc;
using teltabex.assistants;
using teltabex.vo;
using teltabex.assistant.manager;
using teltabex.assistants.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using game.modules.battle.views.comps;
using game.modules.sociaty.model;
using game.modules.sociaty.views.comps;
using game.modules.store.views;
using game.common.components;
using game.service.data;
using game.modules.config.models;
using game.modules.config.models.dbvo;

namespace game.modules.sociaty.views.comps
{
    public class SociatyFightingView : WComponent
    {
        public UILabel txtFightRound;

        public UILabel txtScName1;
        public UILabel txtScName2;

        public UILabel txtHp1;
        public UILabel txtHp2;

        public UILabel txtFihgtPower1;
        public UILabel txtFihgtPower2;

        public UILabel txtCD;

        public UILabel txtStrongLeft;
        public UILabel txtStrongLeftVip;
        public UILabel txtWeakLeft;
        public UILabel txtWeakLeftVip;

        public UILabel txtBnStrong;
        public UILabel txtBnWeak;

        public UILabel txtStatus;

        public WButton bnAttStrong;
        public WButton bnAttStrongVip;
        public WButton bnAttWeak;
        public WButton bnAttWeakVip;

        public WMovieClip myAttackEff;
        public WMovieClip myHitEff;
        public WMovieClip enemyAttackEff;
        public WMovieClip enemyHitEff;

        public DisplayObject avatarMe;
        public DisplayObject avatarEnemy;

        public FilledProgressBar prgMe;
        public FilledProgressBar prgEnemy;

        public UISprite txtFightTip;

        private SociatyModel scModel;
        private CGuildFightOperationDBModel gfdb;

        /// <summary>
        /// Round time left, loaded from FightRoundTimes on each fight update and decremented by
        /// _timerUpdate once every 10 timer ticks; when it is 0 at a countdown step, the timer is
        /// stopped.
        /// </summary>
        private int m_CDTime;

        /// <summary>
        /// Last FightStatus seen. _onCurretnFightInfo reads it before overwriting it, so it can
        /// detect transitions such as 1 to 2 (start banner) or leaving 2 (damage pop-ups).
        /// </summary>
        private int m_fightStatus;

        /// <summary>
        /// Animation counters: the first and third drive _timerUpdate's attack cycle, timerCountMov
        /// drives _playHit's shake frames. The first and third are zeroed when status 2 begins.
        /// </summary>
        private int timerCountEffect;
        private int timerCountMov;
        private int itmerCountEffPlay;

        /// <summary>
        /// Home positions of the avatars, captured in Awake. Every shake, lunge, bob and reset is
        /// computed relative to them.
        /// </summary>
        private Vector2 m_locationMe;
        private Vector2 m_locationEnemy;

        /// <summary>
        /// Avatar currently being shaken by _playHit and its home position; both are cleared when
        /// the shake ends.
        /// </summary>
        private DisplayObject m_currentTarget;
        private Vector2 m_currentTargetVector;

        private StructGuildFightData.StructGuildFightMember selfMb;
        private StructGuildFightData.StructGuildFightMember enemyMb;

        private string finishedString;

        /// <summary>
        /// -1 means no HP has been recorded yet, which makes updateUI show the HP from the current
        /// fight data instead of these values.
        /// </summary>
        private int lastHPForme = -1;
        private int lastHPForEnemy = -1;

        /// <summary>
        /// Pending timeouts are kept so dispose can cancel them; endMcTimer is set back to null
        /// once its callback has run.
        /// </summary>
        private WTimer endMcTimer;

        private WTimer endPopAlertTimer;

        private WTimer startMCTimer;

        protected override void Awake()
        {
            base.Awake();

            scModel = mvcCharge.fetchModel<SociatyModel>();
            gfdb = mvcCharge.fetchModel<CGuildFightOperationDBModel>();
            // From here on every change of currentFightInfo calls _onCurretnFightInfo; dispose
            // removes the same binding.
            scModel.addDataBinding(_onCurretnFightInfo, "currentFightInfo");

            m_locationMe = new Vector2(avatarMe.x, avatarMe.y);
            m_locationEnemy = new Vector2(avatarEnemy.x, avatarEnemy.y);

            _initUI();
        }

        public override void dispose()
        {
            // The per-frame callbacks are detached first so neither _playHit nor _move moves the
            // avatars after teardown. The timer delegate is cleared before scModel is nulled,
            // since the model cannot be reached afterwards.
            EnterFrame.Instance.remove(_playHit);
            EnterFrame.Instance.remove(_move);

            scModel.removeDataBinding(_onCurretnFightInfo, "currentFightInfo");

            scModel.setTimerDelegate(null);

            scModel = null;

            if (endMcTimer != null)
            {
                endMcTimer.dispose();
            }

            if (endPopAlertTimer != null)
            {
                endPopAlertTimer.dispose();
            }

            if (startMCTimer != null)
            {
                startMCTimer.dispose();
            }

            base.dispose();
        }

        void _onCurretnFightInfo(object objData)
        {
            m_CDTime = scModel.currentFightInfo.GuildFightData.FightRoundTimes;
            // m_fightStatus still holds the previous status here, so this runs when a fight leaves
            // status 2. The damage shown comes from selfMb and enemyMb, which were stored by the
            // previous update.
            if (m_fightStatus == 2 && scModel.currentFightInfo.GuildFightData.FightStatus != m_fightStatus) //结束
            {
                _showHP(selfMb.FightChangeHp, enemyMb.FightChangeHp);
            }
            // Resetting the model's tick count realigns the 10-tick countdown step with the
            // arrival of this update.
            scModel.timerCountCD = 0;

            switch (scModel.currentFightInfo.GuildFightData.FightStatus)
            {
                case 0:

                    txtStatus.text = WLanguage.getText("双方正在入场");

                    break;
                case 1:

                    txtStatus.text = WLanguage.getText("战斗准备");

                    // Status 1 starts the idle bobbing from the home positions; status 2 removes
                    // _move again and snaps the avatars back.
                    _resetPosAvatar();

                    EnterFrame.Instance.add(_move);
                    break;
                case 2:

                    // The start banner appears only on a 1 to 2 transition, not when the view
                    // first receives a fight that is already in status 2.
                    if (m_fightStatus == 1)
                    {
                        getChildComponentByName<UISprite>("txtFightTip2").spriteName = "battle_KaiShiZhanDou";
                        getChildByName("txtFightTip2").visible = true;
                        TweenScale tws = getChildComponentByName<TweenScale>("txtFightTip2");
                        tws.PlayForward();
                        // reverseTween removes itself from onFinished when it runs, so the handler
                        // does not pile up across fights.
                        EventDelegate.Add(tws.onFinished, reverseTween);
                    }

                    txtStatus.text = WLanguage.getText("战斗中...");

                    EnterFrame.Instance.remove(_move);

                    _resetPosAvatar();

                    // Zeroing both counters makes the attack cycle begin with our side's attack on
                    // the next tick.
                    timerCountEffect = 0;
                    itmerCountEffPlay = 0;

                    break;

            }

            m_fightStatus = scModel.currentFightInfo.GuildFightData.FightStatus;


            // updateUI runs before lastHPForme and lastHPForEnemy are refreshed below. After the
            // first update, the HP labels and bars therefore show the values stored by the
            // previous update; on the first update both are still -1 and the live FightHp is used.
            updateUI();

            StructGuildFightData.StructGuildFightMember mb1 = scModel.currentFightInfo.GuildFightData.FightGuild[0];
            StructGuildFightData.StructGuildFightMember mb2 = scModel.currentFightInfo.GuildFightData.FightGuild[1];

            // Either FightGuild entry can be our side, so selfMb is taken as the entry whose
            // GuildId matches our societyInfo.
            if (mb1.GuildId == scModel.societyInfo.GuildId)
            {
                lastHPForme = mb1.FightHp;
                lastHPForEnemy = mb2.FightHp;
                selfMb = mb1;
                enemyMb = mb2;
            }
            else
            {
                lastHPForme = mb2.FightHp;
                lastHPForEnemy = mb1.FightHp;
                selfMb = mb2;
                enemyMb = mb1;
            }

            // The timer delegate is set again on every update, so _timerUpdate always works from
            // the newest fight data.
            scModel.setTimerDelegate(_timerUpdate);
            scModel.timerStart();
        }

        /// <summary>
        /// Runs as the onFinished handler of the start banner's scale tween: it unregisters itself,
        /// plays the tween back and hides the banner 1000 ms later.
        /// </summary>
        private void reverseTween()
        {
            EventDelegate.Remove(UITweener.current.onFinished, reverseTween);
            UITweener.current.PlayReverse();

            startMCTimer = WTimerManager.Instance.addTimeout(_hideBuffs, 1000, null);
        }

        /// <summary>
        /// The disposed check covers a timeout that fires after the view has been disposed.
        /// </summary>
        private void _hideBuffs(object para)
        {
            if (disposed) return;

            getChildByName("txtFightTip2").visible = false;
        }

        /// <summary>
        /// Second step of the result banner, scheduled 500 ms after it appears. It plays the scale
        /// back; 1000 ms later _hideBuffsEnd hides the banner and, in status 3, requests the detail
        /// info and shows the result dialog.
        /// </summary>
        private void reverseTweenEnd(object para)
        {
            TweenScale tws = getChildComponentByName<TweenScale>("txtFightTip2");
            tws.PlayReverse();

            endMcTimer = null;

            endPopAlertTimer = WTimerManager.Instance.addTimeout(_hideBuffsEnd, 1000, null);
        }

        private void _hideBuffsEnd(object para)
        {
            if (disposed) return;

            getChildByName("txtFightTip2").visible = false;

            if (m_fightStatus == 3)
            {
                scModel.requestGFDetailInfo();

                // The dialog text is finishedString, which _timerUpdate sets to the victory or
                // defeat message. The dialog's callback reopens the guild window and the schedule
                // window.
                MsgBoxUI alert = MsgBox.alert(finishedString, string.Empty, _onFinishedDelegate, string.Empty);
                alert.setOKLabel(WLanguage.getText("退出"));
            }
        }

        private void _onFinishedDelegate(int button, object objParams)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("SociatyWindow"));
            sendCommand<OpenWindowCommand>(new WindowVO("SociatyGameScheduleWindow"));
        }

        /// <summary>
        /// Both tweens are reset before playing, so repeated calls restart the floating text from
        /// its start state; the amount shown is the fixed 4000.
        /// </summary>
        private void _onOperationGuildFightResult(object objData)
        {
            getChildComponentByName<UILabel>("txtContent").text = string.Format("[FF0000]敌方攻击 -{0}", 4000);

            TweenAlpha ta = getChildComponentByName<TweenAlpha>("txtContent");
            TweenScale ts = getChildComponentByName<TweenScale>("txtContent");

            ta.ResetToBeginning();
            ts.ResetToBeginning();

            ts.PlayForward();
            ta.PlayForward();
        }

        private void _timerUpdate()
        {
            if (m_fightStatus == 2)
            {
                // In status 2 an action happens on every third tick. The first branch is keyed on
                // itmerCountEffPlay and the others on timerCountEffect, so ticks 0, 3, 6 and 9
                // give our attack, the enemy shake, the enemy attack and our shake. The cycle then
                // repeats every 12 ticks.
                if (timerCountEffect % 3 == 0)
                {
                    if (itmerCountEffPlay % 4 == 0)
                    {
                        myAttackEff.visible = true;
                        myAttackEff.playClip(0);

                        _playAtack(1);
                    }
                    else if (timerCountEffect % 4 == 1)
                    {
                        timerCountMov = 0;
                        EnterFrame.Instance.add(_playHit, 1);

                        myHitEff.visible = true;
                        myHitEff.playClip(0);
                    }
                    else if (timerCountEffect % 4 == 2)
                    {
                        enemyAttackEff.visible = true;
                        enemyAttackEff.playClip(0);

                        _playAtack(2);
                    }
                    else if (timerCountEffect % 4 == 3)
                    {
                        timerCountMov = 0;
                        EnterFrame.Instance.add(_playHit, 2);

                        enemyHitEff.visible = true;
                        enemyHitEff.playClip(0);
                    }

                    itmerCountEffPlay++;

                }
                timerCountEffect++;
            }

            // Every 10 ticks both buff cooldowns drop by one, and their buttons show CD:n while
            // positive or their plain caption at 0 or below. For example, a cooldown of 3 reads
            // CD:2 after the next step.
            if (scModel.timerCountCD % 10 == 0)
            {
                scModel.OperStrongCountdown--;
                scModel.OperWeakCountdown--;

                if (scModel.OperStrongCountdown > 0)
                {
                    txtBnStrong.text = string.Format("CD:{0}", scModel.OperStrongCountdown);
                }
                else
                {
                    txtBnStrong.text = "攻击强化";
                }

                if (scModel.OperWeakCountdown > 0)
                {
                    txtBnWeak.text = string.Format("CD:{0}", scModel.OperWeakCountdown);
                }
                else
                {
                    txtBnWeak.text = "弱化敌人";
                }

                // The zero check comes before the decrement. With m_CDTime at 1 the label shows 0,
                // and the following 10-tick step stops the timer.
                if (m_CDTime == 0)
                {
                    scModel.timerStop();

                    if (m_fightStatus == 3)
                    {
                        updateUI();

                        StructGuildFightData.StructGuildFightMember mb1 = scModel.currentFightInfo.GuildFightData.FightGuild[0];
                        StructGuildFightData.StructGuildFightMember mb2 = scModel.currentFightInfo.GuildFightData.FightGuild[1];

                        // mbResult becomes our guild's entry: mb2 if its GuildId matches
                        // societyInfo, otherwise mb1. A FightResult of 1 selects the victory
                        // banner and text; any other value selects the defeat ones.
                        StructGuildFightData.StructGuildFightMember mbResult = mb1;

                        if (mb2.GuildId == scModel.societyInfo.GuildId)
                        {
                            mbResult = mb2;
                            mb2 = mb1;
                        }

                        if (mbResult.FightResult == 1)
                        {
                            getChildComponentByName<UISprite>("txtFightTip2").spriteName = "battle_ZhanDouShengLi";
                            finishedString = WLanguage.getText("战斗结束，我方获得胜利！");
                        }
                        else
                        {
                            getChildComponentByName<UISprite>("txtFightTip2").spriteName = "battle_ZhanDouShiBai";
                            finishedString = WLanguage.getText("战斗结束，我方失败！");
                        }

                        getChildByName("txtFightTip2").visible = true;
                        TweenScale tws = getChildComponentByName<TweenScale>("txtFightTip2");
                        tws.PlayForward();

                        // The result banner sequence continues in reverseTweenEnd after 500 ms.
                        endMcTimer = WTimerManager.Instance.addTimeout(reverseTweenEnd, 500, null);
                    }
                    return;
                }

                m_CDTime--;

                txtCD.text = string.Empty + m_CDTime;
            }
        }

        /// <summary>
        /// Per-frame shake of one avatar along x, keyed on timerCountMov from a base of 30: frames
        /// 0 to 5 give offsets -30, 24, -18, 12, -6 and 0. who 1 selects our avatar and 2 the
        /// enemy's; 0 continues the current target and returns at once if there is none. The 0
        /// offset ends the shake, clears the target and removes this callback.
        /// </summary>
        private void _playHit(object who)
        {
            int ofX = 30;

            if ((int)who == 0)
            {
                if (m_currentTarget == null) return;
            }
            else if ((int)who == 1)
            {
                m_currentTarget = avatarMe;
                m_currentTargetVector = m_locationMe;
            }
            else
            {
                m_currentTarget = avatarEnemy;
                m_currentTargetVector = m_locationEnemy;
            }

            switch (timerCountMov)
            {
                case 0:
                    ofX = -ofX;
                    break;
                case 1:
                    ofX = ofX - (int)(ofX * 0.2f);
                    break;
                case 2:
                    ofX = -(ofX - (int)(ofX * 0.4f));
                    break;
                case 3:
                    ofX = ofX - (int)(ofX * 0.6f);
                    break;
                case 4:
                    ofX = -(ofX - (int)(ofX * 0.8f));
                    break;
                case 5:
                    ofX = 0;
                    break;
            }

            m_currentTarget.x = m_currentTargetVector.x + ofX;

            timerCountMov++;

            if (ofX == 0)
            {
                m_currentTarget = null;
                EnterFrame.Instance.remove(_playHit);
            }
        }

        /// <summary>
        /// Lunges one avatar 50 units toward the other over 0.1 s, starting from its home position;
        /// _onStartRotationEnd then plays the tween back to return it. An avatar without a
        /// TweenPosition is left where it is.
        /// </summary>
        private void _playAtack(int who)//1自己 2敌人
        {
            TweenPosition tp;
            Vector3 to;
            Vector3 from;

            if (who == 1)
            {
                tp = avatarMe.gameObject.GetComponent<TweenPosition>();
                to = (Vector3)m_locationMe;
                from = (Vector3)m_locationMe;

                to.x += 50;
            }
            else
            {
                tp = avatarEnemy.gameObject.GetComponent<TweenPosition>();
                to = (Vector3)m_locationEnemy;
                from = (Vector3)m_locationEnemy;

                to.x -= 50;
            }
            if (tp == null)
            {
                return;
            }

            tp.from = from;
            tp.to = to;

            tp.delay = 0f;
            tp.duration = 0.1f;
            tp.method = UITweener.Method.Linear;
            tp.style = UITweener.Style.Once;

            EventDelegate.Add(tp.onFinished, _onStartRotationEnd);
            tp.PlayForward();
        }

        private void _onStartRotationEnd()
        {
            //当第一播放完成时把正在放的tween对象取得
            UITweener.current.PlayReverse();
        }

        int angle;
        /// <summary>
        /// Per-frame idle bob during preparation. Each avatar moves up to 10 units around its home
        /// y on a sine of angle in degrees, with our avatar 135 degrees ahead of the enemy's; angle
        /// keeps counting between calls.
        /// </summary>
        private void _move(object para)
        {
            angle++;

            float sx = 10;
            float mAngle = (angle + 135) * Mathf.Deg2Rad;
            float sinx = Mathf.Sin(mAngle) * sx;
            avatarMe.y = m_locationMe.y + sinx;

            mAngle = (angle) * Mathf.Deg2Rad;
            sinx = Mathf.Sin(mAngle) * sx;
            avatarEnemy.y = m_locationEnemy.y + sinx;

        }

        private void _resetPosAvatar()
        {
            avatarMe.x = m_locationMe.x;
            avatarMe.y = m_locationMe.y;

            avatarEnemy.x = m_locationEnemy.x;
            avatarEnemy.y = m_locationEnemy.y;
        }

        /// <summary>
        /// Buff buttons work only in status 1: status 3 pops the ended message and every other
        /// status the preparation-only message. The normal buttons also check their cooldown before
        /// sending id 1 or 3; the VIP buttons go through _doVipSkill and a confirmation window
        /// before sending 2 or 4.
        /// </summary>
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);

            if (m_fightStatus == 3)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("战斗已经结束了") + "[-]");
                return;
            }
            if (m_fightStatus != 1)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("战斗准备阶段才可以使用") + "[-]");
                return;
            }

            switch (objTarget.name)
            {
                case "bnStrong":

                    if (scModel.OperStrongCountdown > 0)
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("技能冷却中") + "[-]");
                        return;
                    }

                    scModel.requestGuildFightOperate(1);

                    break;
                case "bnStrongVip":
                    _doVipSkill(2);
                    break;
                case "bnWeak":
                    if (scModel.OperWeakCountdown > 0)
                    {
                        PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("技能冷却中") + "[-]");
                        return;
                    }

                    scModel.requestGuildFightOperate(3);
                    break;
                case "bnWeakVip":
                    _doVipSkill(4);
                    break;
            }
        }

        /// <summary>
        /// Shows the round as 30 minus FightRounds out of 30, so FightRounds 28 gives 2/30. The "1"
        /// labels are our guild and the "2" labels the enemy's, matched by GuildId. The bars show
        /// HP as a whole percent of FightMaxHp, so 4500 of 9000 gives 50.
        /// </summary>
        internal void updateUI()
        {
            txtFightRound.text = WLanguage.getText("回合{0}/{1}", 30 - scModel.currentFightInfo.GuildFightData.FightRounds, 30);

            StructGuildFightData.StructGuildFightMember mb1 = scModel.currentFightInfo.GuildFightData.FightGuild[0];
            StructGuildFightData.StructGuildFightMember mb2 = scModel.currentFightInfo.GuildFightData.FightGuild[1];

            StructGuildFightData.StructGuildFightMember mb11 = mb1;
            StructGuildFightData.StructGuildFightMember mb22 = mb2;

            if (mb1.GuildId != scModel.societyInfo.GuildId)
            {
                mb11 = mb2;
                mb22 = mb1;
            }

            txtFihgtPower1.text = WLanguage.getText("战力：{0}", mb11.FightAtk);
            txtFihgtPower2.text = WLanguage.getText("战力：{0}", mb22.FightAtk);

            txtScName1.text = mb11.GuildName;
            txtScName2.text = mb22.GuildName;
            if (lastHPForme == -1)
            {
                txtHp1.text = WLanguage.getText("HP：{0}", mb11.FightHp);
                txtHp2.text = WLanguage.getText("HP：{0}", mb22.FightHp);

                double d1 = (double)mb11.FightHp * 100;
                prgMe.percent = (int)((d1) / mb11.FightMaxHp);

                double d2 = (double)mb22.FightHp * 100;

                prgEnemy.percent = (int)((d2) / mb22.FightMaxHp);
            }
            else
            {
                txtHp1.text = WLanguage.getText("HP：{0}", lastHPForme);
                txtHp2.text = WLanguage.getText("HP：{0}", lastHPForEnemy);

                double d1 = (double)lastHPForme * 100;
                prgMe.percent = (int)((d1) / mb11.FightMaxHp);

                double d2 = (double)lastHPForEnemy * 100;

                prgEnemy.percent = (int)((d2) / mb22.FightMaxHp);
            }
        }

        /// <summary>
        /// Queues two floating damage numbers, ours at x -200 and the enemy's at x 200. Each rises
        /// 150 units over 1.5 s and fades after a 1 s delay, through the SociatyFightingTextManager
        /// on this same GameObject.
        /// </summary>
        private void _showHP(int dis, int dis2)
        {
            BattleFightPopUpTextVO vo = new BattleFightPopUpTextVO();
            vo.selfPosition = new Vector3(-200, 530, 0);
            vo.posDuration = 1.5f;
            vo.posOffset = new Vector2(0, 150);
            vo.alphaDuration = 0.5f;

            vo.alphaDelay = 1;
            vo.Value = "-" + dis;
            vo.type = 0;
            vo.applyGradient = true;
            vo.gradientTop = new Color(1, 44 / 255.0f, 0);
            vo.gradientBottom = new Color(1, 233 / 255.0f, 0);

            BattleFightPopUpTextVO vo2 = new BattleFightPopUpTextVO();
            vo2.selfPosition = new Vector3(200, 530, 0);
            vo2.posDuration = 1.5f;
            vo2.posOffset = new Vector2(0, 150);
            vo2.alphaDuration = 0.5f;

            vo2.alphaDelay = 1;
            vo2.Value = "-" + dis2;
            vo2.type = 0;
            vo2.applyGradient = true;
            vo2.gradientTop = new Color(1, 44 / 255.0f, 0);
            vo2.gradientBottom = new Color(1, 233 / 255.0f, 0);

            GetComponent<SociatyFightingTextManager>().add(vo);
            GetComponent<SociatyFightingTextManager>().add(vo2);
        }

        /// <summary>
        /// Operation ids 1 to 4 are the same ids later sent by requestGuildFightOperate: 1 and 2
        /// raise our attack, 3 and 4 lower the enemy's, and each line also shows its contribution
        /// reward.
        /// </summary>
        private void _initUI()
        {
            CGuildFightOperationVO v1 = gfdb.getCGuildFightOperationVO(1);
            CGuildFightOperationVO v2 = gfdb.getCGuildFightOperationVO(2);
            CGuildFightOperationVO v3 = gfdb.getCGuildFightOperationVO(3);
            CGuildFightOperationVO v4 = gfdb.getCGuildFightOperationVO(4);

            txtStrongLeft.text = WLanguage.getText("我方攻击: +{0}\n[e5761c]贡献度: +{1}[-]", v1.effectValue, v1.rewardGuildContribute);
            txtStrongLeftVip.text = WLanguage.getText("[fece6e]我方攻击: +{0}[-]\n[e5761c]贡献度: +{1}[-]", v2.effectValue, v2.rewardGuildContribute);
            txtWeakLeft.text = WLanguage.getText("敌方攻击: -{0}\n[e5761c]贡献度: +{1}[-]", v3.effectValue, v3.rewardGuildContribute);
            txtWeakLeftVip.text = WLanguage.getText("[fece6e]敌方攻击: -{0}[-]\n[e5761c]贡献度: +{1}[-]", v4.effectValue, v4.rewardGuildContribute);
        }

        /// <summary>
        /// type 2 confirms into _strong and any other value into _weak. The window gets GetContent
        /// for its message, and the SOCIATY_BUFF remember key.
        /// </summary>
        private void _doVipSkill(int type)
        {
            ExpendGoldTipWindow.Data d = new ExpendGoldTipWindow.Data();
            d.mContentFun = GetContent;
            if (type == 2)
                d.mSureFunl = _strong;
            else
                d.mSureFunl = _weak;
            d.rememberkey = ExpendGoldTipWindow.DataType.SOCIATY_BUFF;
            sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", d));
        }

        string GetContent()
        {
            return WLanguage.getText("使用该功能将消耗[ff9812]{0}元宝[-]你确定要使用吗？\n", 2);
        }

        void _strong()
        {
            scModel.requestGuildFightOperate(2);
        }

        void _weak()
        {
            scModel.requestGuildFightOperate(4);
        }
    }
}
