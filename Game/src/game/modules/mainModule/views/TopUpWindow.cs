/*
 * Recharge window that shows pay goods and the player's VIP progress. Awake loads goods by id from
 * CCDPayDBModel: 6 of them when PromotionModel has an open type-10 promotion, otherwise 8. show
 * binds to MainModel's rechargeInfo, requests it, draws the VIP text and fills the list. Each
 * reply redraws the list items and the VIP text, and dispose removes the binding.
 */
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.promotion.model.vo;
using game.modules.promotion.model;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.views
{
	/// <summary>
	/// 充值界面
	/// </summary>
	public class TopUpWindow : WWindow
	{

		public UILabel txtLevel;
		public UILabel txtProgress;
		public WList list;

		MainModel mainModel;
		CCDPayVO[] m_goods;
		
		public FilledProgressBar vipPrgBar;
		
		protected override void Awake(){

			
			base.Awake();
			
			CCDPayDBModel t_DBModel = mvcCharge.fetchModel<CCDPayDBModel>();

			int _count = 6;

			PromotionVO _pvo = mvcCharge.fetchModel<PromotionModel>().getMainFirstItemOpenByType(10, -1);
			
			if(_pvo == null)
				_count = 8;
			
			m_goods = new CCDPayVO[_count];

			// Ids start at 1, so with _count 6 the array holds ids 1 to 6.
			for(int i = 0 ; i < _count ; i++){
			
				m_goods[i] =  t_DBModel.getCCDPayVO(i+1);

			}// end for循环

		}

		//============================================
		// 添加到屏幕
		//============================================
		protected override void	_addToDisplay(){
			TopLayer.Instance.add( this );
			
		}
		
		public override void show( object param = null ){
			base.show( param );
			mainModel = mvcCharge.fetchModel<MainModel>();
			mainModel.addDataBinding(_onInfoBack, "rechargeInfo");
			mainModel.requestGetRechargeInfo();
			_showVipInfo();
			
			list.setDataSource(m_goods);
		}

		private void _showVipInfo(){
			int _myLevel = mainModel.vipInfo.Level;
			txtLevel.text =_myLevel +"";
			
			if(_myLevel < mainModel.maxVipLevel) {		
				// Integer division shows the shortfall in tenths. With MaxExp 500 and Exp 200, the
				// text shows 30 and the bar shows 200*100/500 = 40.
				txtProgress.text = WLanguage.getText("再充值[e5761c]￥{0}[-]，即可升级到[e5761c]VIP{1}[-]", (mainModel.vipInfo.MaxExp - mainModel.vipInfo.Exp)/10, _myLevel +1);
				vipPrgBar.percent = mainModel.vipInfo.Exp * 100 / mainModel.vipInfo.MaxExp;
			} else {
				txtProgress.text = WLanguage.getText("已到达满级");
				vipPrgBar.percent = 100;
			}
		}


		private void _onInfoBack( object objData ){
			// The items are redrawn in place because the data source itself is not replaced when
			// recharge info arrives.
			foreach(WListItem item in list.items){
				item.forceUpdateUI();			
			}
			
			_showVipInfo();
			
		}

		public override void	onTargetClick( DisplayObject objTarget ){
			
			base.onTargetClick( objTarget );
			
			switch ( objTarget.name){
			case "bnVipInfo":
				sendCommand<OpenWindowCommand>(new WindowVO("VIPInfoWindow"));
				hide();
				break;
				
			}
			
		}
		
		
		public override void dispose(){
			
			// Removes the binding that show added.
			mainModel.removeDataBinding(_onInfoBack, "rechargeInfo");

			base.dispose();
		}

		
	}
}
