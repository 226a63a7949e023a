/*
 * Window listing the black-market goods and the player's yuanBao balance. Awake binds to the
 * model's allGoods and the main model's yuanBao; show refreshes the balance and requests market
 * data. Each allGoods update refills the list and the closing-time label, and dispose removes both
 * bindings.
 */
namespace game.modules.promotion.view
{
    using game.modules.blackMarket.model;
    using game.modules.loginModule.commands;
    using game.modules.mainModule.model;

    using teltabex.assistants.ui.comps;
    using teltabex.display;
    using teltabex.mvc;

    public class BlackMarketWindow : WWindow
    {
        public UILabel txtMyYuanbao;
        public UILabel txtCloseTime;
        public WList listGoods;
        private BlackMarketModel m_model;
        private MainModel m_mainModel;

        protected override void Awake()
        {
            base.Awake();

            this.m_model = mvcCharge.fetchModel<BlackMarketModel>();
            this.m_mainModel = mvcCharge.fetchModel<MainModel>();
            this.m_model.addDataBinding(this._onGoods, "allGoods");
            this.m_mainModel.addDataBinding(this._onYuanBao, "yuanBao");
        }

        public override void show(object param = null)
        {
            base.show(param);
            this._onYuanBao(null);
            this.m_model.requestMarketData();
        }

        private void _onYuanBao(object objData) {
            this.txtMyYuanbao.text = WLanguage.getText("我的元宝:{0}", this.m_mainModel.yuanBao);
        }

        private void _onGoods(object objData)
        {
            this._onYuanBao(null);
            this.listGoods.setDataSource(this.m_model.allGoods);
            // With goods present, the closing time shown is the first array entry's EndTime,
            // formatted as given.
            if (this.m_model.allGoods.Length == 0)
            {
                this.txtCloseTime.text = WLanguage.getText("黑市中暂无商品");
            }
            else
            {
                this.txtCloseTime.text = WLanguage.getText("黑市关闭时间:{0}", this.m_model.allGoods[0].info.EndTime);
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Only bnHelp is handled here; other clicks go to the base class alone.
            switch (objTarget.name)
            {
                case "bnHelp":
                    this.sendCommand<ShowHelpWindowCommand>(10019);
                    break;
            }
        }

        public override void dispose()
        {
            // Bindings are removed before the model references are cleared, so neither model calls
            // back into this window afterwards.
            this.m_model.removeDataBinding(this._onGoods, "allGoods");
            this.m_mainModel.removeDataBinding(this._onYuanBao, "yuanBao");
            this.m_model = null;
            this.m_mainModel = null;
            base.dispose();
        }
    }
}
