/*
 * Shows one promotion's summary window for several activity kinds. show looks up the promotion
 * from the id it is given, fills the dynamic list with its sub-items and then draws the header
 * panel that matches the promotion's main type. _showMainView redraws the header from three
 * places: show itself, the main model's "rechargeInfo" binding set up in Awake, and the promotion
 * model's server-data callback that show registers for this promotion. The end-date text is worked
 * out once per redraw and shared by every panel. dispose undoes both registrations and reads the
 * promotion id stored by show, so it expects show to have run first.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using teltabex.display;
using teltabex.components;
using teltabex.vo;

using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.modules.promotion.view.comps;
using game.common.utils;
using game.modules.mainModule.model;
using game.modules.promotion.commands;

namespace game.modules.promotion.view
{
	public class PromotionMultiTypeWindow : WWindow
	{
		public DisplayObject spGift;
		public DisplayObject spRecharge;
		public DisplayObject spDailyRecharge;
		public DisplayObject spConsume;
		public DisplayObject sp7DayTarget;
        public DisplayObject spItemChange;
        public DisplayObject spPetUpgrade;
		public WButton bnRecharge;
		public UILabel txtMyComsume;
		public WDynamicList list;
		
		/// <summary>
		/// Main type copied from the promotion's config in show; it picks which header panel
		/// _showMainView fills.
		/// </summary>
		private int type;
		private PromotionModel m_promModel;
		private MainModel m_mainModel;
		/// <summary>
		/// Promotion being shown, looked up in show; every redraw reads it, and dispose reads its
		/// id to remove the server-data callback.
		/// </summary>
		private PromotionVO m_mainVO;
		
		public PromotionMultiTypeWindow ()
		{
		}
		
		protected override void Awake ()
		{
			base.Awake ();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_promModel = mvcCharge.fetchModel<PromotionModel>();
			// A recharge can change the VIP level and the paid totals, so the header is redrawn
			// whenever the main model publishes "rechargeInfo".
			m_mainModel.addDataBinding( _onRecharge,"rechargeInfo");
			list.setArrangeMethod( -260, true );
		}
		
		private void _onRecharge(object objData)
		{
			_showMainView();
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			// Cleared first because only the recharge, daily-recharge and consume panels write a
			// figure here; other types leave it empty.
			txtMyComsume.text=string.Empty;
			// The show data must be the promotion id as a boxed int, or the cast throws.
			m_mainVO = m_promModel.getMainItem((int)dataFromShow);
			type = m_mainVO.cdata.mainType;
			// Registered with sub id 0 for this promotion; dispose removes the same pairing, so
			// both calls must use the same ids.
			m_promModel.addServerDataChangeCallback(_onServerData,m_mainVO.mainId,0);
			list.setDataSource( m_mainVO.getAll().ToArray() );
			_showMainView();
		}
		
		private void _onServerData(int mId,int sId)
		{
			_showMainView();
		}
		
		/// <summary>
		/// Builds the end-date string for timed openings, then makes the panel for type visible and
		/// writes the VIP level, progress or spending and the end date into it. A type with no
		/// matching case changes nothing.
		/// </summary>
		private void _showMainView()
		{
			string strDate = string.Empty;
			// TIME_RANGER uses the promotion's own end time. Other open types, except role
			// creation, leave strDate empty; the panels only show it when openType is not ALWAYS.
			if( m_mainVO.openType == PromotionOpenType.TIME_RANGER )
			{
				strDate = Utils.getCustomDateString( m_mainVO.endTime );
			}
			else if( m_mainVO.openType == PromotionOpenType.CREATE_ROLE_RANGER )
			{
				// Role-creation windows end at the last second of their final day. The creation
				// time is cut to midnight through a short-date string round trip in
				// current-culture format, moved forward createDelayDay days, then moved back one
				// second. With creation on day D and createDelayDay 7, the result is 23:59:59 on
				// day D+6.
				string str = m_mainModel.createRoleTime.ToShortDateString();
				System.DateTime rt = System.DateTime.Parse( str + " 00:00:00" );
				rt = rt.AddDays( m_mainVO.cdata.createDelayDay );
				rt = rt.AddSeconds(-1);
				strDate = Utils.getCustomDateString(rt);
			}
			switch(type)
			{
				case PromCTypeConst.VIP_GIFT:
				{
					spGift.visible = true;
					spGift.getChildComponentByName<UILabel>("spVip/txtVip").text = ""+m_mainModel.vipInfo.Level;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						spGift.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{
						string str = strDate;
						spGift.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
				}
				break;
				case PromCTypeConst.ONEDAY_TARGET:
				{
					sp7DayTarget.visible = true;
					// The recharge button is hidden only by this case.
					bnRecharge.visible = false;
					// Progress compares finished stage ids with the number of sub-items, so 3
					// finished out of 7 shows "3/7".
					int n = m_mainVO.serverData.ActivityData.RecorderFinishStageIDS.Count;
					sp7DayTarget.getChildComponentByName<UILabel>("txtTarget").text = n+"/"+m_mainVO.getAll().Count;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						sp7DayTarget.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{
						string str = strDate;
						sp7DayTarget.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
				}
				break;
				case PromCTypeConst.RECHANGE:
				{
					spRecharge.visible = true;
					// The stored paid amount is divided by 10 for display, so a stored 1000 shows
					// as 100.
					txtMyComsume.text = "已充值:￥"+m_mainVO.serverData.ActivityData.ActivityPay/10;
					spRecharge.getChildComponentByName<UILabel>("spVip/txtVip").text = ""+m_mainModel.vipInfo.Level;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						spRecharge.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{				
						string str = strDate;
						spRecharge.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
				}
				break;
				case PromCTypeConst.DAILY_RECHAGE:
				{
					spDailyRecharge.visible = true;
					// Same layout as the total-recharge case, but uses today's paid amount.
					txtMyComsume.text = "今日已充值:￥"+m_mainVO.serverData.ActivityData.ActivityDayPay/10;
					spDailyRecharge.getChildComponentByName<UILabel>("spVip/txtVip").text = ""+m_mainModel.vipInfo.Level;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						spDailyRecharge.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{				
						string str = strDate;
						spDailyRecharge.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
				}
				break;
				case PromCTypeConst.CONSUM:
				{
					spConsume.visible = true;
					// Consumption is shown as the raw stored figure, with no scaling.
					txtMyComsume.text = WLanguage.getText("已消费:{0}元宝",m_mainVO.serverData.ActivityData.ActivityConsumption);
					spConsume.getChildComponentByName<UILabel>("spVip/txtVip").text = ""+m_mainModel.vipInfo.Level;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						spConsume.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{					
						string str = strDate;
						spConsume.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
				}
				break;
                case PromCTypeConst.PET_UPGRADE:
                {
					spPetUpgrade.visible = true;
					int n =0;
					// Server data may be absent before any progress is recorded; the count then
					// stays 0, which gives "0/N".
					if(m_mainVO.serverData!=null)n = m_mainVO.serverData.ActivityData.RecorderFinishStageIDS.Count;
					spPetUpgrade.getChildComponentByName<UILabel>("txtTarget").text = n+"/"+m_mainVO.getAll().Count;
					if( m_mainVO.openType == PromotionOpenType.ALWAYS )
					{
						spPetUpgrade.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
					}
					else
					{
						string str = strDate;
						spPetUpgrade.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]",str);
					}
                }
                break;
                case PromCTypeConst.ITEM_CHANGE:
                {
                    // The item-exchange header uses a shorter date text with no caption, and its
                    // panel is made visible only after the label is set.
                    if (m_mainVO.openType == PromotionOpenType.ALWAYS)
                    {
                        spItemChange.getChildComponentByName<UILabel>("txtDate").text = WLanguage.getText("[79ff16]长期有效[-]");
                    }
                    else
                    {
                        string str = strDate;
                        spItemChange.getChildComponentByName<UILabel>("txtDate").text = "[79ff16]" + str + "[-]";
                    }

                    spItemChange.visible = true;
                }
                break;	
			}
		}
		
		/// <summary>
		/// Only the recharge button is handled here; it opens the top-up window through a command.
		/// </summary>
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
				case "bnRecharge":
					sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				break;
			
			}
		}
		
		public override void hide ()
		{
			// Tells the promotion module that this promotion's window closed, before the base hide
			// runs.
			sendCommand<PromotionWindowClosedCommand>(m_mainVO.mainId);
			base.hide ();
		}
		
		public override void dispose ()
		{
			m_mainModel.removeDataBinding(_onRecharge,"rechargeInfo");
			m_promModel.removeServerDataChangeCallback(_onServerData,m_mainVO.mainId,0);
			base.dispose ();
		}
	}
}
