/*
 * A list entry for one promotion, whose data is a boxed int id. Each update picks the icon, then
 * sets up the tip flag. Ids outside 1000–2000 follow the promotion model's "checking" binding,
 * while other ids read task model state once. A click on the child named "icon" opens the window
 * for that promotion and then closes PromotionActsEntryWindow or PromotionMainWindow. dispose
 * removes the binding.
 */
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using game.common;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.service;
using teltabex.commands;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using teltabex.vo;



namespace game.modules.promotion.view.comps{
	public class PromotionEntryItem: WListItem
	{
		public UISprite icon;
		public DisplayObject tipFlag;
		/// <summary>
		/// Set on each update; dispose only unbinds when it is non-null, so an item that never got
		/// data skips unbinding.
		/// </summary>
		private PromotionModel m_promotionModel;
		/// <summary>
		/// Main promotion for the current id, or null when the model has none; it decides the icon,
		/// tip handling and which window is closed after a click.
		/// </summary>
		private PromotionVO m_pvo;
		private static Dictionary<string,int> hd;
		public PromotionEntryItem ()
		{
			
		}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			m_promotionModel = mvcCharge.fetchModel<PromotionModel>();
			// data must be a boxed int here; any other type throws InvalidCastException on this
			// cast.
			int id = (int)objParam;
			m_pvo = m_promotionModel.getMainItem(id);
			if(id == PromotionCfgType.SEVEN_DAY_SIGN_IN || id == PromotionCfgType.DAY_7)
				icon.spriteName = "entry_"+id;
			else
			{
				// With no main item for this id, the icon keeps whatever sprite it already had.
				if(m_pvo != null)
					icon.spriteName = m_pvo.cdata.entryIcon;
			}
			
			_initTip();
		}
		
		private void _initTip(){
			int id = (int) data;
			// For example, id 500 or 2001 takes this model branch, while 1000 and 2000 go to the
			// switch below.
			if(id < 1000 || id > 2000 ) {
				// Only promotions whose mainType is above 3 get a live tip; for others tipFlag
				// keeps its current visibility.
				if(m_pvo != null && m_pvo.cdata .mainType > 3 ){
					// Calling once before binding sets the flag from the current state instead of
					// waiting for the next "checking" notification.
					_refreshPromotionTip(null);
					m_promotionModel.addDataBinding(_refreshPromotionTip,"checking");
				}
			}
			else{
				// Fixed entries read the task model once with no binding, so their flag is not
				// refreshed later by this item.
				switch (id) {
				case PromotionCfgType.SEVEN_DAY_SIGN_IN:
					tipFlag.visible = mvcCharge.fetchModel<game.modules.task.models.TaskModel>().SignInTask .TaskData .TaskStatus ==1;
					break;
				case PromotionCfgType.DAY_7:
					tipFlag.visible = mvcCharge.fetchModel<game.modules.task.models.TaskModel>().Day7New;
					break;
				}
			}
		}
		private void _refreshPromotionTip(object objData){
			// Re-fetches by the current data rather than reusing m_pvo, so the flag reflects the
			// model's latest item.
			PromotionVO pVO = m_promotionModel.getMainItem((int)data);
			tipFlag.visible = pVO .isHasComplete ;
		}
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			
			switch (objTarget.name) {
			case "icon":
				_openPromotionWindow();
				break;
				
			}
		}
		
		private void _openPromotionWindow(){
			int id = (int) data;
			if(id < 1000 || id > 2000){
				PromotionVO pVO = mvcCharge.fetchModel<PromotionModel>().getMainItem(id);
				// The config mainType picks the window, and each window gets the id as its
				// parameter; an unlisted type shows a popup text such as "mainType:id".
				switch (pVO.cdata.mainType) {
				case PromotionType .LEVEL_UP:
				case PromotionType .CHARGE_CONTINUE:
				case PromotionType .CHARGER_TODAY:
					sendCommand<OpenWindowCommand>(new WindowVO("LevelRushWindow",id));
					break;
				case PromotionType .ACTIVITI_MULTI:
				case PromotionType .REFINING:
				case PromotionType .SPEED:
				case PromotionType .SHOP_MEN:
				case PromotionType .ZHAN_XING:
				case PromotionType.FIRST_CHARGE_HOT:
				case PromotionType.CHARGE_DAILY_REWARDS:
					sendCommand<OpenWindowCommand>(new WindowVO("PromotionMultiTypeWindow",id));
					break;
				case PromotionType .FULU:
					sendCommand<OpenWindowCommand>(new WindowVO("PromotionOpenServerWindow",id));
					break;
				case PromotionType .MONTH_CARD:
					sendCommand<OpenWindowCommand>(new WindowVO("PromotionMonthCardWindow",id));
					break;
				case PromotionType .FLASH_PET:
					sendCommand<OpenWindowCommand>(new WindowVO("PromotionFlashPetWindow",id));
					break;
				case PromotionType.FIRST_CHARGE:
					sendCommand<OpenWindowCommand>(new WindowVO("PromotionFirstChargeWindow",id));
					break;
				case PromotionType.CDKEY:
					sendCommand<OpenWindowCommand>(new WindowVO("CDkeyWindow",id));
					break;
				default:
					PopUpTextManager .getInstance().add(WLanguage.getText("未知活动类型:{0}",pVO.cdata .mainType+":"+id));
					break;
				}
			}
			else{
				switch (id) {
				case PromotionCfgType.SEVEN_DAY_SIGN_IN:
					sendCommand<OpenWindowCommand>(new WindowVO("SignInWindow",null));
					break;
				case PromotionCfgType.DAY_7:
					sendCommand<OpenWindowCommand>(new WindowVO("Day7RewardWindow",null));
					break;
				default:
					PopUpTextManager.getInstance().add(WLanguage.getText("未知活动:{0}",id));
					break;
				}
			}
			// Uses m_pvo from the last update, not pVO: no main item or entryType 3 closes
			// PromotionActsEntryWindow, and anything else closes PromotionMainWindow.
			if(m_pvo == null || m_pvo.cdata.entryType == 3 )
				sendCommand<CloseWindowCommand>("PromotionActsEntryWindow");
			else
				sendCommand<CloseWindowCommand>("PromotionMainWindow");
		}
		public override void dispose ()
		{
			// Unbinding before dropping the reference keeps the model from calling
			// _refreshPromotionTip on a disposed item.
			if(m_promotionModel != null){
				m_promotionModel.removeDataBinding(_refreshPromotionTip,"checking");
				m_promotionModel = null;
			}
			base.dispose ();
		}
	}
}
