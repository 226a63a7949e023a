/*
 * Asks the player to confirm a paid shop refresh. show looks up the cost of the next refresh for
 * the shop, writes it into the content label, hooks the OK button and saves the checkbox state in
 * PlayerPrefs. OK sends the refresh request through StoreModel and hides the window, while
 * bnCancel only hides it.
 */
using System.Collections.Generic;
using teltabex.mvc;
using game.modules.store.model;
using game.service.data;
using teltabex.display;
using UnityEngine;
using teltabex.assistants.ui;
using game.modules.equip.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using Assets.Games.Scripts.teltabex.components;
namespace game.modules.store.views
{
	public class StoreRefreshExpendTipWindow : WWindow
	{
		private StoreModel mStoreModel;
		private MsgGetShopResult mdata;
		
		public StoreRefreshExpendTipWindow ()
		{
		}
		
		public override void show (object param = null)
		{
			mdata = param as MsgGetShopResult;
			mStoreModel = mvcCharge.fetchModel<StoreModel>();
			int eid = mStoreModel.GetExpendIdByShopId(mdata.ShopId);
			// The cost is for the upcoming refresh, e.g. RefreshCounts 2 looks up the cost of the
			// third.
			this.getChildComponentByName<UILabel>("txtContent").text = GetRefreshShopTipInfo(mStoreModel.GetExpendDic(eid,mdata.RefreshCounts+1));
			
			addClickListener(getChildObjectByName("bnOK"),SureDelegate);
			// The checkbox writes 1 or 0 under a key that ends with the role id, so each character
			// keeps its own choice.
			this.getChildComponentByName<WCheckBox>("Toggle").MClickEvent = delegate(bool OrSelect) {
				if(OrSelect == true)
				{
					PlayerPrefs.SetInt("StoreRefreshExpendTipWindow_Toggle_" 
					                   +this.mvcCharge.fetchModel<MainModel>().roleId, 1);
				}
				else
				{
					PlayerPrefs.SetInt("StoreRefreshExpendTipWindow_Toggle_" 
					                   +this.mvcCharge.fetchModel<MainModel>().roleId, 0);
				}
			};
			// The base show runs only after the label and listeners are set up.
			base.show(param);
		}
		
		void SureDelegate (GameObject g)
		{
			mStoreModel.request_MsgShopRefreshData(mdata.ShopId);
			visible = false;
		}
		
		string GetRefreshShopTipInfo(Dictionary<int,int> mRefreshExpendDic)
		{
			string MoneyValue = string.Empty;
			// Each amount is followed directly by its currency description, with no separator, in
			// dictionary enumeration order.
			foreach(KeyValuePair<int,int> kvp in mRefreshExpendDic)
			{
				MoneyValue += kvp.Value + mStoreModel.GetMoneyTypeDes(kvp.Key);
			}
			
			string Content = WLanguage.getText("你确定要消耗{0},刷新商店吗?",MoneyValue);
			return Content;
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			if(objTarget.name == "bnCancel")
			{
				visible = false;
				
			}
		}
		
	}
}
