/*
 * Drives the mozun grab panel: a list of rivals, the remaining grab count with its recovery
 * countdown, and buttons to buy one grab or refresh the rivals. Awake subscribes to MozunModel's
 * grabInfo and timeCDGrabTimes bindings, and Start reads the config. Each display method reads the
 * model's current grabInfo rather than the binding argument. Both purchases go through a gold
 * confirmation dialog and end in a requestGrabInfo call. dispose removes both bindings.
 */
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.mvc;
using teltabex.commands;
using game.common;
using game.common.components;
using game.common.utils;
using game.modules.battle.commands;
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
    /// 掠夺魔尊组件
    /// </summary>
	public class MozunGrabView: WComponent
	{
        /// <summary>
        /// 列表
        /// </summary>
		public WDynamicList list;

        /// <summary>
        /// 魔尊星级背景
        /// </summary>
        public UIWidget stars;

        /// <summary>
        /// 消耗声望
        /// </summary>
        public UILabel txtCost;

        /// <summary>
        /// 剩余掠夺次数文本
        /// </summary>
        public UILabel txtTimes;

        /// <summary>
        /// 次数充值提示
        /// </summary>
        public UILabel txtTimesTip;
        /// <summary>
        /// 普通消耗次数
        /// </summary>
        public UILabel txtNormalCost;
        /// <summary>
        /// 突袭消耗次数
        /// </summary>
        public UILabel txtAdvCost;

		private MozunModel _mozunModel;

        /// <summary>
        /// 配置
        /// </summary>
        private CMoZunConfigVO m_cCfgVO;

        private MainModel _mainModel;

		public MozunGrabView()
		{

		}

		protected override void Awake()
		{
			base.Awake();
            _mozunModel = mvcCharge.fetchModel<MozunModel>();
            _mainModel = mvcCharge.fetchModel<MainModel>();
            // These bindings must be removed in dispose with the same handler and key. _onGrabInfo
            // rebuilds the list and the count, while _onTimesCDTimer only redraws the countdown
            // tip.
            _mozunModel.addDataBinding(_onGrabInfo, "grabInfo");
            _mozunModel.addDataBinding(_onTimesCDTimer, "timeCDGrabTimes");
            list.setArrangeMethod(-210, true);
            list.autoResetPosition = false;
        }

        protected override void Start()
        {
            base.Start();
            _initUI();
        }

        private void _initUI()
        {
            
            m_cCfgVO = _mozunModel.cMoZunConfig;

            txtNormalCost.text = WLanguage.getText("普通抢夺消耗[ffbe57]{0}[-]次", m_cCfgVO.normalRobNeedEnergy);
            txtAdvCost.text = WLanguage.getText("突袭抢夺消耗[ffbe57]{0}[-]次，并获得[ffbe57]100%[-]伤害加成", m_cCfgVO.advChallengeEnergy);

            // Data already loaded before this view started is drawn once here. A null grabInfo
            // skips this and leaves drawing to the grabInfo binding.
            if (_mozunModel.grabInfo != null)
            {
                _onGrabInfo(null);
            }
        }

        private void _onGrabInfo(object objData)
        {
            StructRobMoZunInfo info = _mozunModel.grabInfo;
            // Enemys is copied to an array that becomes the list's whole data source, and the
            // count text is then redrawn from the same grabInfo.
            list.setDataSource(info.Enemys.ToArray());
            _showTimesInfo();
        }

        private void _showTimesInfo()
        {
            StructRobMoZunInfo info = _mozunModel.grabInfo;
            txtTimes.text = WLanguage.getText("抢夺次数:[ffbe57]{0}/{1}[-]", info.RobReEnergy, _mozunModel.maxGrabTimes);
            _onTimesCDTimer(null);
        }

        private void _onTimesCDTimer(object objData)
        {
            // 如果能量没满的话
            if (_mozunModel.grabInfo.RobReEnergy < _mozunModel.maxGrabTimes)
            {
                string leftFormatTime = Utils.getTimeFormat(_mozunModel.timeCDGrabTimes);
                int cost = _mozunModel.getAddGrabTimeCost();
                txtTimesTip.text = "(" + WLanguage.getText("{0}后或花费[ffbe57]{1}元宝[-]恢复[ffbe57]1[-]次", leftFormatTime, cost) + ")";
            }
            else
            {
                txtTimesTip.text = "(" + WLanguage.getText("抢夺次数已到达上限，请尽快抢夺") + ")";
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);

            switch (objTarget.name)
            {
                case "bnRefresh":
                    _refreshList();
                    break;

                case "bnAddTimes":
                    _requestAddGrabTime();
                    break;

                default:
                    break;
            }
        }

        private void _requestAddGrabTime()
        {
            // Buying is refused when the count is already at or above the maximum, or when the
            // price exceeds the player's yuanBao; a price equal to the balance is allowed. Only
            // then is the confirmation shown, and the request goes out only from its callback.
            if (_mozunModel.grabInfo.RobReEnergy >= _mozunModel.maxGrabTimes)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("抢夺次数已满") + "[-]");
                return;
            }
            int cost = _mozunModel.getAddGrabTimeCost();
            if (cost > _mainModel.yuanBao)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
                return;
            }
            ExpendGoldTipWindow.ask(WLanguage.getText("你确认要花费：[ffbe57]{0}元宝[-]来购买[ffbe57]1次[-]抢夺次数吗?", cost), _onSureAddTime, ExpendGoldTipWindow.DataType.MOZUN_GRAB_REFRESH);
        }

        private void _onSureAddTime()
        {
            _mozunModel.requestGrabInfo(2);
        }

        private void _refreshList()
        {
            // The prompt's amount is the literal 5 rather than a value read from the model.
            // Confirming sends requestGrabInfo(3).
            ExpendGoldTipWindow.ask(WLanguage.getText("你确认要花费：[ffbe57]{0}元宝[-]来刷新吗?", 5), _onSureRefreshList, ExpendGoldTipWindow.DataType.MOZUN_GRAB_REFRESH);
        }

        private void _onSureRefreshList()
        {
            _mozunModel.requestGrabInfo(3);
        }

        public override void dispose()
        {
            // The bindings are removed before the model reference is cleared, since removal goes
            // through the model.
            _mozunModel.removeDataBinding(_onGrabInfo, "grabInfo");
            _mozunModel.removeDataBinding(_onTimesCDTimer, "timeCDGrabTimes");
            _mozunModel = null;
            _mainModel = null;
            base.dispose();
        }
	}
}
