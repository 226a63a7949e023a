/*
 * Coin-exchange window where each bnBuy press spends yuanbao on coins. _refreshView runs on show
 * and whenever MainModel's coinsBuyBack changes. It computes the coins for the player's level, the
 * cost of the next exchange from StoreModel, and the remaining count. The buy button checks the
 * remaining count and the balance, then sends the request and plays the effect.
 */
using System.Linq;
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using game.modules.config.models;
using game.modules.store.model;
using game.modules.mainModule.model;
using teltabex.mvc;
namespace game.modules.mainModule.views{
	/// <summary>
	/// 摇钱树窗口
	/// </summary>
	public	class	YaoQianShuWindow : WWindow
	{
		public UILabel txtNumb;

		public UILabel txtCost;
		public UILabel txtVip;
		MainModel mm;

		int crtCost;

		public WMovieClip effect;
		//============================================
		// 构造函数
		//============================================
		public	YaoQianShuWindow()
		{
		}
		
		//============================================
		// 添加到屏幕
		//============================================
		protected override void	_addToDisplay(){
			
			TopLayer.Instance.add( this );
		}
		
		protected override void Start ()
		{
			base.Start ();
			mm = mvcCharge.fetchModel<MainModel>();
			mm.addDataBinding(_refreshView,"coinsBuyBack");
		}

		private void _refreshView(object obj){
			if(mm==null){
				mm = mvcCharge.fetchModel<MainModel>();
			}
			// The payout grows with level: level 1 gives 6000 and level 5 gives 4*4000+6000 =
			// 22000.
			int t_coins = (mm.level-1) * 4000 + 6000;
			txtNumb.text = WLanguage.getText("本次兑换 [ff9812]{0} 银币[-]", t_coins);

			// Exchanges used today equal the VIP allowance buyMoney minus the count left. The cost
			// is the first value GetExpendDic returns for type 3 and the next exchange number.
			// With an allowance of 10 and 7 left, 3 are used and the cost is looked up for
			// exchange 4.
			int t_count = mvcCharge.fetchModel<CvipDBModel>().getCvipVO(mm.vipInfo.Level).buyMoney - mm.BuyCoinTimes;
			crtCost = mvcCharge.fetchModel<StoreModel>().GetExpendDic(3,t_count+1).Values.ToArray()[0];
			txtCost.text = WLanguage.getText("消耗 [ff9812]{0} 元宝[-]", crtCost);

			txtVip.text = WLanguage.getText("VIP{0}，今日还可兑换 {1} 次", mm.vipInfo.Level, mm.BuyCoinTimes);

		}

		public override void show (object param = null) {
			base.show (param);
			effect.visible = false;
			_refreshView(null);
		}
		
		public override void	onTargetClick( DisplayObject objTarget ){
		
		base.onTargetClick( objTarget );
		if (objTarget.name != "bnBuy") return;
		
		// The buy button tries an exchange; BuyCoinTimes holds the number left today.
		if (mm.BuyCoinTimes > 0) {
			if(crtCost>mm.yuanBao){
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("元宝不足") + "[-]");
				return;
			}
			mm.request_MsgBuyCoinData();
			effect.visible = true;
				effect.gotoAndPlay(0);
		} else {
			PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("今日次数已用完") + "[-]");
		}	
		
	}

}
}
