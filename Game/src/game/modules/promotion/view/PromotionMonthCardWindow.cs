/*
 * Handles the month card and the lifetime card. show reads both prices from CCDPayDBModel entries
 * 7 and 8, the promotion's end time and the VIP level, then _onUpdateUI sets the buy, claim and
 * claimed states from MainModel.rechargeInfo. A data binding on rechargeInfo, added in Awake and
 * removed in dispose, reruns the same refresh whenever recharge data changes, so a purchase
 * updates the window while it is open. Purchases go through ExpendGoldTipWindow, whose confirm
 * action calls PlatformModel.pay with the price and the pay entry id; claims call requestGetReward
 * with stage 0 for the month card and 1 for the lifetime card.
 */
using teltabex.mvc;
using teltabex.display;
using game.modules.promotion.model;
using game.modules.mainModule.model;
using teltabex.assistants.ui.comps;
using game.modules.platform.model;
using teltabex.assistants.ui.layers;
using game.modules.store.views;
using teltabex.commands;
using teltabex.components;
using teltabex.vo;
using game.modules.config.models;
using game.common.utils;
using game.modules.promotion.model.vo;


namespace game.modules.promotion.view
{
	/// <summary>
	/// 月卡终身卡
	/// </summary>
	public class PromotionMonthCardWindow : WWindow
	{
		public UILabel txtVipLevel;
		public UILabel txtDate;
		public UILabel txtReminDay;
		public UILabel txtMonthPrice;
		public UILabel txtYearPrice;
		public DisplayObject spYearBuy;
		public DisplayObject spYearGet;
		public DisplayObject txtMonthGeted;
		public DisplayObject txtYearGeted;
		public WButton bnYearGet;
		public WButton bnMonthGet;

		private int mainID;
		private PromotionModel m_promModel;
		private MainModel m_mainModel;
		private PlatformModel m_ptModel;
		private PromotionVO m_mainVO;
		private int monthCardCost;
		private int yearCardCost;

		protected override void Awake()
		{
			base.Awake();
			m_promModel = mvcCharge.fetchModel<PromotionModel>();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_ptModel = mvcCharge.fetchModel<PlatformModel>();
			m_mainModel.addDataBinding(_onRecharge, "rechargeInfo");
		}

		public override void show(object param = null)
		{
			base.show(param);
			// Reads dataFromShow rather than param; it must hold a boxed int mainId or the cast
			// throws.
			mainID = (System.Int32)dataFromShow;
			m_mainVO = m_promModel.getMainItem(mainID);
			// 价格
			CCDPayDBModel ccdPayM = mvcCharge.fetchModel<CCDPayDBModel>();
			// The same ids 7 and 8 are later passed to pay, so the shown price and the purchase
			// use one entry each.
			monthCardCost = ccdPayM.getCCDPayVO(7).cost;
			yearCardCost = ccdPayM.getCCDPayVO(8).cost;
			txtMonthPrice.text = " " + WLanguage.getText("[ff7d26]￥{0}[-]", monthCardCost);
			txtYearPrice.text = " " + WLanguage.getText("[ff7d26]￥{0}[-]", yearCardCost);
			// 活动结束时间
			if (m_mainVO.openType == 1)
			{
				string formatTime = Utils.getCustomDateString(m_mainVO.endTime);
				txtDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]", formatTime);
			}
			else
			{
				txtDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
			}
			// VIP等级
			txtVipLevel.text = m_mainModel.vipInfo.Level+"";
			_onUpdateUI();
		}

		/// <summary>
		/// Bound to rechargeInfo, so every change to it refreshes the VIP level and both card
		/// states.
		/// </summary>
		private void _onRecharge(object objData)
		{
			// VIP等级
			txtVipLevel.text = m_mainModel.vipInfo.Level+"";
			_onUpdateUI();
		}

		/// <summary>
		/// Without rechargeInfo both cards show as not bought: buy view visible, claim view and
		/// month button hidden, no days text.
		/// </summary>
		private void _onUpdateUI()
		{
			if (m_mainModel.rechargeInfo != null)
			{
				// PayLifeCardFlg 1 replaces the buy view and price with the claim view, and
				// PayLifeCatdGetFlg 1 then swaps the claim button for the claimed label.
				if (m_mainModel.rechargeInfo.PayLifeCardFlg == 1)
				{
					spYearBuy.visible = false;
					spYearGet.visible = true;
					txtYearPrice.gameObject.SetActive(false);
					// "终身卡领取情况
					if (m_mainModel.rechargeInfo.PayLifeCatdGetFlg == 1)
					{
						bnYearGet.visible = false;
						txtYearGeted.visible = true;
					}
				}
				else
				{
					spYearBuy.visible = true;
		  			spYearGet.visible = false;
		        }

				// Days left above 0 show the count, for example 12 days; PayMonthCardGetFlg 1 then
				// shows the claimed label instead of the claim button.
				if (m_mainModel.rechargeInfo.PayMonthCardDays > 0)
				{
					txtReminDay.text = WLanguage.getText("还可领[ff7d26]{0}[-]天", m_mainModel.rechargeInfo.PayMonthCardDays);
					bnMonthGet.visible = true;
					if (m_mainModel.rechargeInfo.PayMonthCardGetFlg == 1)
					{
						bnMonthGet.visible = false;
						txtMonthGeted.visible = true;
					}
					else
					{
						bnMonthGet.visible = true;
						txtMonthGeted.visible = false;
					}
				}
				else
				{
					bnMonthGet.visible = false;
					txtReminDay.text = string.Empty;
				}
			}
			else
			{
				spYearBuy.visible = true;
				spYearGet.visible = false;
				bnMonthGet.visible = false;
				txtReminDay.text = string.Empty;
			}
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
			case "bnBuyMonth":
				ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
				data.Content = WLanguage.getText("购买月卡需要花费[ff7d26]￥{0}[-]", monthCardCost);
				// Payment waits for the tip window's confirm action and does not run when the
				// window is opened.
				data.mSureFunl = () =>
				{
					m_ptModel.pay(monthCardCost, 7, WLanguage.getText("月卡"), string.Empty);
				};
				data.rememberkey = ExpendGoldTipWindow.DataType.PROM_MONTHCARD;
				sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
				break;
			case "bnGetMonth":
				// Stage 0 claims the month card reward.
				m_promModel.requestGetReward(mainID, 0);
				break;
			case "bnBuyYear":
				// The same button claims when the lifetime card is owned, otherwise it buys;
				// until rechargeInfo has arrived ownership is unknown and the click does nothing.
				if(m_mainModel.rechargeInfo == null)
					break;
				if(m_mainModel.rechargeInfo.PayLifeCardFlg == 1)
				{
					m_promModel.requestGetReward(mainID, 1);
				}
				else
				{
					ExpendGoldTipWindow.Data data1 = new ExpendGoldTipWindow.Data();
					data1.Content = WLanguage.getText("购买终身卡需要花费[ff7d26]￥{0}[-]", yearCardCost);
					data1.mSureFunl = () =>
					{
						m_ptModel.pay(yearCardCost, 8, WLanguage.getText("终身卡"), string.Empty);
					};
					data1.rememberkey = ExpendGoldTipWindow.DataType.PROM_LIFECARD;
					sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data1));
				}
				break;
			case "bnRecharge":
				sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				break;
			}
		}

		public override void hide()
		{
			if (m_mainVO != null)
			{
				// Reports the closed promotion by mainId; skipped while m_mainVO is null.
				sendCommand<game.modules.promotion.commands.PromotionWindowClosedCommand>(m_mainVO.mainId);
			}
			base.hide();
		}

		public override void dispose()
		{
			// Mirrors the binding added in Awake so that _onRecharge is not called after disposal.
			m_mainModel.removeDataBinding(_onRecharge, "rechargeInfo");
			base.dispose();
		}
	}
}
