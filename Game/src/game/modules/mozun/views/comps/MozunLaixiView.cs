/*
 * Drives the incoming-mozun panel. It shows the current boss's portrait, stars, HP and kill
 * reward, or a countdown when no boss is up, along with the player's energy, score and the energy
 * cost of each attack mode. Awake binds to MozunModel's mozunInfo, timeCDEnergy and mozunLeftTime,
 * and Start stores the config and draws any existing info. _onInfo recomputes the boss state, two
 * daily bonus windows and the discounted costs into fields. The click handlers check those fields
 * before sending challenge, seckill, energy or five-star requests to the model.
 */
using System;
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using teltabex.vo;
using game.common;
using game.common.components;
using game.common.utils;
using game.modules.battle.commands;
using game.modules.battle.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.mozun.model;
using game.modules.store.views;
using game.service.data;
using game.service;
using game.modules.mozun.views.comps;
using game.modules.mozun.model.vo;

namespace game.modules.mozun.views.comps
{
    /// <summary>
    /// 来袭魔尊相关
    /// </summary>
	public class MozunLaixiView: WComponent
	{

        /// <summary>
        /// 魔尊未开始
        /// </summary>
        public DisplayObject unopen;

        /// <summary>
        /// 魔尊开始
        /// </summary>
        public DisplayObject mozun;

        /// <summary>
        /// 能入侵的名字
        /// </summary>
        public UILabel txtRiskPet;

        /// <summary>
        /// 我的积分
        /// </summary>
        public UILabel txtMyPoints;

        /// <summary>
        /// 文本剩余时间
        /// </summary>
        public UILabel txtLeftTime;

        /// <summary>
        /// 宠物图片
        /// </summary>
        public UISprite spIcon;

        public UISprite spIconName;

        public UISprite spIconSkill;

        /// <summary>
        /// 名称
        /// </summary>
        public UILabel txtName;

        public UILabel txtHp;

        /// <summary>
        /// 击杀奖励积分
        /// </summary>
        public UILabel txtRewardsPoints;

        /// <summary>
        /// 下一次魔尊文本
        /// </summary>
        public UILabel txtNextTime;

        /// <summary>
        /// 5星消耗
        /// </summary>
        public UILabel txt5StarsCost;

        public UILabel txtBoonTime1;

        public UILabel txtBoonTime2;

        /// <summary>
        /// 能量
        /// </summary>
        public UILabel txtEnergyPoints;
        
        public UILabel txtEnergyTip;

        public UILabel txtNormalCost;
        public UILabel txtAdvCost;

        public UILabel txtSecKillCost;

        public UISprite spStar;
        /// <summary>
        /// 扫荡特效
        /// </summary>
        public WMovieClip seckillEffect;
        /// <summary>
        /// 血量
        /// </summary>
        public FilledProgressBar prgHp;
        
        /// <summary>
        /// 引用的模型
        /// </summary>
		private MainModel _mainModel;
        private MozunModel _mozunModel;

        /// <summary>
        /// 配置
        /// </summary>
        private CMoZunConfigVO m_cCfgVO;

        private CMoZunBossGroupDBModel _cMoZunBossGroupDB;

		public MozunLaixiView()
		{

		}

		protected override void Awake()
		{
			base.Awake();
            _mozunModel = mvcCharge.fetchModel<MozunModel>();
            _mainModel = mvcCharge.fetchModel<MainModel>();
            _cMoZunBossGroupDB = mvcCharge.fetchModel<CMoZunBossGroupDBModel>();
            // All three bindings are removed in dispose. _onInfo is the full redraw, and the other
            // two handlers only refresh countdown text.
            _mozunModel.addDataBinding(_onInfo, "mozunInfo");
            _mozunModel.addDataBinding(_onEnergyCDTimer, "timeCDEnergy");
            _mozunModel.addDataBinding(_onLeftTime, "mozunLeftTime");
        }

        protected override void Start()
        {
            base.Start();
            _initUI();
        }

        private void _initUI()
        {

            // The normal-attack cost label is written only here, from the undiscounted config
            // value, and _onInfo never changes m_nNormalEnergyCost.
            string txt = "消耗[ffbe57]{0}点[-]能量";

            m_cCfgVO = _mozunModel.cMoZunConfig;

            // The advanced and seckill costs set here are starting values; _onInfo overwrites them
            // with discounted ones each time it runs.
            m_nNormalEnergyCost = m_cCfgVO.normalChallengeEnergy;
            m_nAdvEneryCost = m_cCfgVO.advChallengeEnergy;
            m_nSeckillEneryCost = m_cCfgVO.seckillEnergy;

            txtNormalCost.text = WLanguage.getText(txt, m_nNormalEnergyCost);

            // _onInfo needs m_cCfgVO, which is set above, so existing info is drawn only after
            // that assignment. A null mozunInfo is left to the binding.
            if (_mozunModel.mozunInfo != null)
            {
                _onInfo(null);
            }
        }

        private void _onLeftTime(object objData)
        {
            txtLeftTime.text = Utils.getTimeDateFormat(_mozunModel.mozunLeftTime);

            // The next-boss countdown is redrawn on each left-time tick only while the no-boss
            // panel is showing.
            if (unopen.visible)
            {
                _showNextBossCD();
            }
        }

        private void _onInfo(object objData)
        {
            // Both costs start from config and can be reduced twice: by 1 inside the first daily
            // window, and by the boss's reduceExpendEnergy when a boss is up. For example,
            // advChallengeEnergy 5 inside the window with reduceExpendEnergy 1 gives 3.
            int advCost = m_cCfgVO.advChallengeEnergy;
            int seckillCost = m_cCfgVO.seckillEnergy;

            // 加成时间
            string txt = string.Empty;
            // If the config holds only a time of day, DateTime.Parse places it on the current
            // date, so the window is checked against today. The comparison is strict, so the exact
            // begin and end seconds count as outside. A string DateTime.Parse cannot read throws
            // FormatException.
            DateTime timeBoon1Begin = DateTime.Parse(m_cCfgVO.boonBeginTime1);
            DateTime timeBoon1End = DateTime.Parse(m_cCfgVO.boonEndTime1);
            int beginStampBoon1 = Utils.getTimeStamp(timeBoon1Begin);
            int endStampBoon1 = Utils.getTimeStamp(timeBoon1End);
            int now = ServerTime.getServerTime();
            if (now > beginStampBoon1 && now < endStampBoon1)
            {
                advCost--;
                seckillCost--;
                // Inside the window the same sentence is shown with colour tags added, and outside
                // it is plain text.
                txt = "[00ff00]每日{0}-{1},全力和扫荡能量消耗[-][ffbe57]减1[-]";
                txt = WLanguage.getText(txt, m_cCfgVO.boonBeginTime1, m_cCfgVO.boonEndTime1);
            }
            else
            {
                txt = "每日{0}-{1},全力和扫荡能量消耗减1";
                txt = WLanguage.getText(txt, m_cCfgVO.boonBeginTime1, m_cCfgVO.boonEndTime1);
            }
            txtBoonTime1.text = txt;

            // 加成时间2
            string txt2 = string.Empty;
            DateTime timeBoon2Begin = DateTime.Parse(m_cCfgVO.boonBeginTime2);
            DateTime timeBoon2End = DateTime.Parse(m_cCfgVO.boonEndTime2);
            int beginStampBoon2 = Utils.getTimeStamp(timeBoon2Begin);
            int endStampBoon2 = Utils.getTimeStamp(timeBoon2End);
            // The second window only changes how its text is coloured; this method adjusts no cost
            // or score for it.
            if (now > beginStampBoon2 && now < endStampBoon2)
            {
                txt2 = "[00ff00]每日{0}-{1},所有挑战[-][ffbe57]【积分翻倍】[-]";
                txt2 = WLanguage.getText(txt2, m_cCfgVO.boonBeginTime2, m_cCfgVO.boonEndTime2);
            }
            else
            {
                txt2 = "每日{0}-{1},所有挑战【积分翻倍】";
                txt2 = WLanguage.getText(txt2, m_cCfgVO.boonBeginTime2, m_cCfgVO.boonEndTime2);
            }
            txtBoonTime2.text = txt2;

            // 有魔尊的信息
            StructMoZunInfo info = _mozunModel.mozunInfo;
            // The boss counts as off while a next-refresh time is pending or when the group id has
            // no config row. In that case m_cmzvoBoss is cleared, so later checks treat the boss
            // as absent.
            m_cmzvoBoss = _cMoZunBossGroupDB.getCMoZunBossGroupVO(info.Bossgrouptableid);
            m_bBossOff = info.BossNextReFreshTime > 0 || m_cmzvoBoss == null;

            if (m_bBossOff)
            {
                m_cmzvoBoss = null;
                mozun.visible = false;
                unopen.visible = true;

                txtRiskPet.text = string.Empty;
                txtRewardsPoints.text = string.Empty;
                _showNextBossCD();

            }
            else
            {
                mozun.visible = true;
                unopen.visible = false;

                // Boss信息
                advCost -= m_cmzvoBoss.reduceExpendEnergy;
                seckillCost -= m_cmzvoBoss.reduceExpendEnergy;

                // A riskPet value of "0" is shown as empty text.
                txtRiskPet.text = m_cmzvoBoss.riskPet == "0" ? string.Empty : m_cmzvoBoss.riskPet;
                spIconName.spriteName = m_cmzvoBoss.avatar;
                spIcon.spriteName = m_cmzvoBoss.avatar;
                spIconSkill.spriteName = m_cmzvoBoss.superiority;

                string strBossParty = m_cmzvoBoss.bossParty + string.Empty;
                // The displayed level is the three characters after the first one in bossParty.
                // For example, 1050123 gives "050", which is level 50. bossParty needs at least
                // four characters, or Substring throws.
                strBossParty = strBossParty.Substring(1, 3);
                int boss = int.Parse(strBossParty);
                txtRewardsPoints.text = WLanguage.getText("Lv.{0} 击杀获得[ffbe57]{1}积分[-]", boss, m_cmzvoBoss.rewardPoints);
                // The star bar width is the star count times 31, so 5 stars gives 155.
                spStar.width = m_cmzvoBoss.bossStars * 31;

                CMonsterVO cmvoBoss = mvcCharge.fetchModel<CMonsterDBModel>().getCMonsterVO(m_cmzvoBoss.bossid);
                // The HP percent is current HP over the monster config's max HP, times 100,
                // truncated. A result of 0 is raised to 1: for example, ReHp 4 of hp 1000 gives
                // 0.4 and is shown as 1%. The text and bar therefore never read 0 while the boss
                // panel shows.
                double cHp = info.ReHp;
                double mHp = cmvoBoss.hp;
                double rate = cHp / mHp;
                rate *= 100;
                int txtHP = (int)rate;
                if (txtHP == 0)
                {
                    txtHP = 1;
                }
                txtHp.text = WLanguage.getText("当前血量：[3cc800]{0}%[-]", txtHP);
                prgHp.percent = txtHP;
            }
           
            // 突袭花费
            txtAdvCost.text = WLanguage.getText("消耗[ffbe57]{0}点[-]能量", advCost);
            
            // _advChallenge and _seckill compare the player's energy against these fields, so
            // after each _onInfo they hold the latest discounted values.
            m_nAdvEneryCost = advCost;
            m_nSeckillEneryCost = seckillCost;

            // 扫荡花费
            txtSecKillCost.text = WLanguage.getText("消耗[ffbe57]{0}点[-]能量", seckillCost);

            // 魔尊积分
            txtMyPoints.text = WLanguage.getText("我的积分：{0}", info.Score);
            // The five-star price is shown whether or not a boss is up.
            txt5StarsCost.text = WLanguage.getText("消耗{0}元宝", _mozunModel.get5StarsCost());
            _showEnergy();
        }

        /// <summary>
        /// 是否boss刷新期间
        /// </summary>
        private bool m_bBossOff;

        /// <summary>
        /// The config row of the current boss, or null while the boss is off. Only _onInfo sets it.
        /// </summary>
        private CMoZunBossGroupVO m_cmzvoBoss;

        private void _showNextBossCD()
        {
            string timeCD = Utils.getTimeFormat(_mozunModel.timeCDBoss);
            txtNextTime.text = WLanguage.getText("魔尊将于{0}后再次现身", timeCD);
        }

        private void _showEnergy()
        {
            StructMoZunInfo info = _mozunModel.mozunInfo;
            // The energy text uses the model's maxEngergy as its denominator, and the tip below is
            // redrawn right after, so both stay in step after each info update.
            txtEnergyPoints.text = WLanguage.getText("当前能量:[ffbe57]{0}/{1}[-]", info.ReEnergy, _mozunModel.maxEngergy);
            _onEnergyCDTimer(null);
        }

        private void _onEnergyCDTimer(object objData)
        {
            // 如果能量没满的话
            if (_mozunModel.mozunInfo.ReEnergy < _mozunModel.maxEngergy)
            {
                string cd = Utils.getTimeFormat(_mozunModel.timeCDEnergy);
                int cost = _mozunModel.getAddEnergyCost();
                txtEnergyTip.text = "(" + WLanguage.getText("{0}后或花费[ffbe57]{1}元宝[-]恢复[ffbe57]1[-]点", cd, cost) + ")";
            }
            else
            {
                txtEnergyTip.text = "(" + WLanguage.getText("能量已到达上限，请尽快挑战") +")";
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);

            switch (objTarget.name)
            {
                case "bnPointsRank":
                    this.sendCommand<OpenWindowCommand>(new WindowVO("MozunPointsRankWindow", null));
                    break;

                case "bnPointsRewards":
                    this.sendCommand<OpenWindowCommand>(new WindowVO("MozunPointsRewardWindow", null));
                    break;

                case "bnNormalChallenge":
                    _normalChallenge();
                    break;

                case "bnAdvChallenge":
                    _advChallenge();
                    break;

                case "bnAddEnergy":
                    _requestAddEnergy();
                    break;

                case "bn5Stars":
                    _buy5Stars();
                    break;

                 case "bnSecKill":
                    _seckill();
                    break;

                default:
                    break;
            }
        }

        private void _seckill()
        {
            // Seckill needs, checked in this order: a boss that is up, energy at least the
            // discounted seckill cost, and BattleModel's getMozunIsFighting returning false.
            if (m_bBossOff)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("魔尊尚未现身，暂时不能扫荡") + "[-]");
                return;
            }
            if (_mozunModel.mozunInfo.ReEnergy < m_nSeckillEneryCost)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要更多的能量") + "[-]");
                return;
            }

            if(mvcCharge.fetchModel<BattleModel>().getMozunIsFighting())
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("魔尊即将或正在被挑战，暂时不可扫荡") + "[-]");
                return;
            }
 
            // The effect starts as soon as the request is sent, without waiting for a reply.
            _mozunModel.requestSeckill();
            seckillEffect.visible = true;
            seckillEffect.playClip(0);
        }

        private void _buy5Stars()
        {
            // While the boss is off, m_cmzvoBoss is null, so buying is allowed then. Only a boss
            // already at 5 stars blocks it.
            if (m_cmzvoBoss != null && m_cmzvoBoss.bossStars == 5)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("当前已经是5星魔尊了") + "[-]");
                return;
            }
            int cost = _mozunModel.get5StarsCost();
            if (cost > _mainModel.yuanBao)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
                return;
            }
            ExpendGoldTipWindow.ask(WLanguage.getText("你确定要花费：[ffbe57]{0}元宝[-]来获取一个[ffbe57]5星[-]魔尊吗?", cost), _onSure5Stars, ExpendGoldTipWindow.DataType.MOZUN_5_STARS);
        }

        private void _onSure5Stars()
        {
            // The purchase is sent only from the confirmation callback, as requestMozunInfo(3, 0).
            _mozunModel.requestMozunInfo(3, 0);
        }

        private void _advChallenge()
        {
            if (m_bBossOff)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("魔尊尚未现身，暂时不能挑战") + "[-]");
                return;
            }
            // The advanced attack compares against the discounted cost from _onInfo, while the
            // normal attack below uses the fixed config cost. Advanced sends
            // requestChanllengeMozun(1), and normal sends 0.
            if (_mozunModel.mozunInfo.ReEnergy < m_nAdvEneryCost)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要更多的能量") + "[-]");
                return;
            }

            _mozunModel.requestChanllengeMozun(1);
        }

        private void _normalChallenge()
        {
            if (m_bBossOff)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("魔尊尚未现身，暂时不能挑战") + "[-]");
                return;
            }
            if (_mozunModel.mozunInfo.ReEnergy < m_nNormalEnergyCost)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要更多的能量") + "[-]");
                return;
            }
            _mozunModel.requestChanllengeMozun(0);
        }

        private void _requestAddEnergy()
        {
            // The purchase is refused when energy is already at the maximum or when the price
            // exceeds yuanBao. Confirming sends requestMozunInfo(2, 0).
            if (_mozunModel.mozunInfo.ReEnergy >= _mozunModel.maxEngergy)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("能量数量已满") + "[-]");
                return;
            }
            int cost = _mozunModel.getAddEnergyCost();
            if (cost > _mainModel.yuanBao)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
                return;
            }
            ExpendGoldTipWindow.ask(WLanguage.getText("你确定要花费：[ffbe57]{0}元宝[-]来购买[ffbe57]1点[-]能量吗?", cost), _onSureAddEnergy, ExpendGoldTipWindow.DataType.MOZUN_GRAB_REFRESH);
        }

        private void _onSureAddEnergy()
        {
            _mozunModel.requestMozunInfo(2, 0);
        }

        /// <summary>
        /// These are the energy costs the click handlers check. Normal is fixed from config; the
        /// other two include the daily and boss discounts once _onInfo has run.
        /// </summary>
        private int m_nNormalEnergyCost;
        private int m_nAdvEneryCost;
        private int m_nSeckillEneryCost;

        public override void dispose()
        {
            // The bindings must be removed before _mozunModel is cleared, since removal goes
            // through it.
            _mozunModel.removeDataBinding(_onInfo, "mozunInfo");
            _mozunModel.removeDataBinding(_onEnergyCDTimer, "timeCDEnergy");
            _mozunModel.removeDataBinding(_onLeftTime, "mozunLeftTime");
            _mozunModel = null;
            _cMoZunBossGroupDB = null;
            _mainModel = null;
            m_cCfgVO = null;
            
            base.dispose();
        }
	}
}
