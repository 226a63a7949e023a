/*
 * Shows the open-server fund promotion. The first sub-item is the purchasable fund, drawn in fixed
 * labels with a buy button, and the remaining sub-items go to the dynamic list. show looks up the
 * promotion, registers for its server-data changes and for the promotion model's "checking"
 * binding, and fills the labels. Every refresh path ends in _onServerData, which decides whether
 * the buy button or the completed marker is shown. Buying checks the player's currency first, then
 * opens a spend-confirm window whose confirm action requests the reward.
 */
using UnityEngine;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using teltabex.display;
using teltabex.components;
using teltabex.vo;

using game.modules.promotion.model;
using game.modules.promotion.commands;
using game.modules.promotion.model.vo;
using game.modules.promotion.view.comps;
using game.common.utils;
using game.modules.mainModule.model;

namespace game.modules.promotion.view
{
	public class PromotionOpenServerWindow : WWindow
	{
		public WDynamicList list;
		public UILabel txtVip;
		public UILabel txtOpenDate;
		public UILabel txtBuyDesc;
		public UILabel txtBuyNeed;
		public UILabel txtBuyPrice;
		
		public WButton bnBuy;
		public UILabel txtBuyComplet;
		
		
		private int mainID;
		private PromotionModel m_promModel;
		private MainModel m_mainModel;
		private PromotionVO m_mainVO;
		
		/// <summary>
		/// The fund entry split off the front of the sub-item list in show.
		/// </summary>
		private PromotionSubVO m_subVo;
		
		public PromotionOpenServerWindow ()
		{
		}
		
		protected override void Awake ()
		{
			base.Awake ();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_promModel = mvcCharge.fetchModel<PromotionModel>();
			m_mainModel.addDataBinding( _onRecharge,"rechargeInfo");
			list.setArrangeMethod( -260, true );
		}
		
		private void _onRecharge(object objData)
		{
			// A recharge may change the VIP level, so the label and the buy state are both
			// refreshed.
			txtVip.text = ""+m_mainModel.vipInfo.Level;
			_onServerData(0,0);
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			mainID = (int)dataFromShow;
			m_mainVO = m_promModel.getMainItem(mainID);
			m_promModel.addServerDataChangeCallback(_onServerData,mainID,0);
			m_promModel.addDataBinding(_onChecking,"checking");
			// Only TIME_RANGER shows a concrete end date; every other open type shows the
			// long-term text.
			if( m_mainVO.openType ==  PromotionOpenType.TIME_RANGER )
			{
				string str = Utils.getCustomDateString( m_mainVO.endTime );
				txtOpenDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
			}
			else
			{
				txtOpenDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
			}
			txtVip.text = ""+m_mainModel.vipInfo.Level;	
			List<PromotionSubVO> vos = new List<PromotionSubVO>();
			vos.AddRange( m_mainVO.getAll() );
			
			// Needs at least one sub-item. The first is taken out so the list shows only the
			// remaining ones.
			m_subVo = vos[0];
			vos.RemoveAt(0);
			list.setDataSource(vos.ToArray());
			
			txtBuyDesc.text = m_subVo.cdata.description;
			txtBuyNeed.text = m_subVo.cdata.subName;
			txtBuyPrice.text = WLanguage.getText("{0}元宝",m_subVo.cdata.cost);
			_onServerData(0,0);
		}
		
		private void _onChecking(object objData)
		{
			_onServerData(0,0);
		}
		
		private void _onServerData(int mId,int sId)
		{
			// Three states. If stage id 1 is recorded as finished, buy is hidden and the completed
			// label is shown. Otherwise buy shows only when the fund entry's isCompete holds.
			if( m_mainVO.serverData!=null && m_mainVO.serverData.ActivityData.RecorderFinishStageIDS.IndexOf(1) >-1)
			{
				bnBuy.visible = false;
				txtBuyComplet.gameObject.SetActive(true);
			}
			else if(!m_subVo.isCompete)
			{
				bnBuy.visible = false;
			}
			else
			{
				bnBuy.visible  = true;
			}
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
				case "bnRecharge":
					sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				break;
				case "bnBuy":
				// Checked before confirming, so a player without enough currency gets a red popup
				// and no window opens.
				if(m_subVo.cdata.cost > m_mainModel.yuanBao)
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("元宝不足"),Color.red);
					return;
				}
				
				game.modules.store.views.ExpendGoldTipWindow.Data d = new game.modules.store.views.ExpendGoldTipWindow.Data();
				d.Content = WLanguage.getText("购买开服基金需要花费[ff7d26]{0}元宝[-]",m_subVo.cdata.cost);
				// The request runs only when the player confirms, and it asks for stage 1, the
				// same id the completion check looks for.
				d.mSureFunl = delegate {
					m_promModel.requestGetReward( mainID,1,0,0 );
				};
				d.rememberkey = game.modules.store.views.ExpendGoldTipWindow.DataType.PROM_OPENSERVER;
				sendCommand<OpenWindowCommand>( new WindowVO( "ExpendGoldTipWindow",d ) );
				break;
			}
		}
		
		public override void hide ()
		{
			// hide can run without show having set the promotion, so the close command is sent
			// only when one exists.
			if(m_mainVO!=null)
			{
				sendCommand<PromotionWindowClosedCommand>(m_mainVO.mainId);
			}
			base.hide ();
		}
		
		public override void dispose ()
		{
			m_mainModel.removeDataBinding(_onRecharge,"rechargeInfo");
			m_promModel.removeDataBinding(_onChecking,"checking");
			// Uses the same id and sub id 0 that show registered with.
			m_promModel.removeServerDataChangeCallback(_onServerData,mainID,0);
			base.dispose ();
		}
	}
}
