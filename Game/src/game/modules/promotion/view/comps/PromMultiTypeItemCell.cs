/*
 * Draws one promotion sub-item row in the multi-type window: its name, a reward strip, and a
 * status area that shows either a buy, exchange or claim button or a status label. Row data comes
 * from the base item as itemVO. _updateUI draws everything, while the base class's "checking" and
 * server-data hooks redraw only the status, because the rewards do not change. Item-exchange and
 * daily-recharge types judge completion by today's finish count; the other types use the lifetime
 * count. Clicking the claim button requests the reward at once, except for VIP gifts, which first
 * need a currency check and a spend confirmation.
 */
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using UnityEngine;

using game.modules.promotion.model;
using game.modules.promotion.view.comps;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.promotion.model.vo;
using game.modules.mainModule.model;
using game.common.utils;
using teltabex.mvc;

namespace game.modules.promotion.view.comps
{
	public class PromMultiTypeItemCell : PromotionBaseItem
	{
		public UILabel itemName;
		public WList itemList;
		public DisplayObject spBuy;
		public DisplayObject spGet;
        public DisplayObject spExchange;
        public DisplayObject spChange1;
        public DisplayObject spChange2;
		public UILabel txtPrice;
		public UILabel txtStatus;
		public UILabel txtProgress;
		
		public PromMultiTypeItemCell ()
		{
		}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			itemName.text = itemVO.cdata.subName;
			_updateCondition();
			_updateReward();
		}
		
		protected override void _doChecking ()
		{
			base._doChecking ();
			_updateCondition();
		}
		
		protected override void _onServerDataChange (int mId, int sId)
		{
			base._onServerDataChange (mId, sId);
			_updateCondition();
		}
		
		/// <summary>
		/// Writes the progress text for each main type, then hands off to the day or lifetime
		/// finish-state method, which may overwrite txtStatus.
		/// </summary>
		private void _updateCondition()
		{
			PromotionSubVO vodata;
			vodata = itemVO;
			switch(itemVO.cdata.mainType)
			{
			case PromCTypeConst.ITEM_CHANGE:
				{
					if(itemVO.serverData!=null)
					{
						// Exchanges left today equal the limit minus today's finishes, so a limit
						// of 3 with 1 done shows "2/3". Without server data nothing counts as
						// used, so the full limit shows.
						txtProgress.text = WLanguage.getText("今日可兑换:{0}/{1}",vodata.cdata.totalUseTimes-itemVO.serverData.FinishDayTimes,vodata.cdata.totalUseTimes);
					}
					else
					{
						txtProgress.text = WLanguage.getText("今日可兑换:{0}/{1}",vodata.cdata.totalUseTimes,vodata.cdata.totalUseTimes);
					}
					txtStatus.text = "[79ff16]"+ WLanguage.getText("已完成")+"[-]";
					_setDayFinishState(vodata);
					break;
				}
			case PromCTypeConst.PET_UPGRADE:
				{
					PromotionProgressVO progVo = itemVO.getNeedCondition("needHasCount");
					// Once the need is met, progress is capped at it: current 5 with need 3 shows
					// green "3/3". Below the need it shows red current/need.
					if(progVo.current>= progVo.need)
					{
						txtProgress.text = WLanguage.getText("[00FF00]当前进度:{0}/{1}[-]",progVo.need,progVo.need);
					}
					else
					{
						txtProgress.text = WLanguage.getText("[FF0000]当前进度:{0}/{1}[-]",progVo.current,progVo.need);
					}
					txtStatus.text = "[79ff16]"+ WLanguage.getText("已完成")+"[-]";
					_setFinishState(vodata);
					break;
				}
			case PromCTypeConst.DAILY_RECHAGE:
				{				
					txtProgress.text = "";
					_setDayFinishState(vodata);
					break;
				}
			default:
				{
					txtProgress.text = "";
					_setFinishState(vodata);
					break;
				}
			}
		}
		
		/// <summary>
		/// Picks one of three states from today's count. If the limit is reached, every action is
		/// hidden and a done text chosen by main type is shown. If isCompete holds, the status is
		/// hidden and the type's action is shown: buy for VIP gifts, exchange for item exchange,
		/// claim otherwise, with old and new prices for the first two. Otherwise the not-reached
		/// text is shown. Missing server data counts as not yet used.
		/// </summary>
		private void _setDayFinishState(PromotionSubVO vodata)
		{
			if(vodata.serverData!=null && vodata.serverData.FinishDayTimes>=vodata.cdata.totalUseTimes)
			{
				txtStatus.gameObject.SetActive(true);
				spGet.visible = false;
                spBuy.visible = false;
				spExchange.visible = false;
				switch(itemVO.cdata.mainType)
				{				
					case PromCTypeConst.RECHANGE:
					case PromCTypeConst.CONSUM:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已领取")+"[-]";
						break;
					case PromCTypeConst.VIP_GIFT:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已购买")+"[-]";
						break;
                    case PromCTypeConst.ITEM_CHANGE:
                        txtStatus.text = "[79ff16]" + WLanguage.getText("已兑换") + "[-]";
						break;
					default:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已完成")+"[-]";
						break;
				}
				txtProgress.text = string.Empty;
				
			}
			else if(vodata.isCompete)
			{
				txtStatus.gameObject.SetActive(false);
				if(vodata.cdata.mainType == PromCTypeConst.VIP_GIFT)
				{
                    spBuy.visible = true;
                    // The [s]...[/s] markup strikes through the old price; the second line shows
                    // the current cost.
                    txtPrice.text = WLanguage.getText("[s]原价{0}元宝[/s]\n[ff7d26]现价{1}元宝[-]", vodata.cdata.oldCost, vodata.cdata.cost);
				}
                else if (vodata.cdata.mainType == PromCTypeConst.ITEM_CHANGE)
				{
					spExchange.visible = true;
					txtPrice.text = WLanguage.getText("[s]原价{0}元宝[/s]\n[ff7d26]现价{1}元宝[-]",vodata.cdata.oldCost,vodata.cdata.cost);

				}
				else
				{
					spGet.visible = true;
				}
			}
			else
			{
				txtStatus.gameObject.SetActive(true);
				spGet.visible = false;
                spBuy.visible = false;
				spExchange.visible = false;
				txtStatus.text = "[ff7d26]"+ WLanguage.getText("未达成")+"[-]";
			}
		}
		
		/// <summary>
		/// Lifetime version of _setDayFinishState, using FinishTimes. It has no exchange branch, so
		/// only VIP gifts get the buy button and every other type gets the claim button.
		/// </summary>
		private void _setFinishState(PromotionSubVO vodata)
		{
			if(vodata.serverData!=null && vodata.serverData.FinishTimes>=vodata.cdata.totalUseTimes)
			{
				txtStatus.gameObject.SetActive(true);
				spGet.visible = false;
                spBuy.visible = false;
				spExchange.visible = false;
				switch(itemVO.cdata.mainType)
				{	
					case PromCTypeConst.RECHANGE:
					case PromCTypeConst.CONSUM:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已领取")+"[-]";
						break;
					case PromCTypeConst.VIP_GIFT:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已购买")+"[-]";
						break;
					default:
						txtStatus.text = "[79ff16]"+ WLanguage.getText("已完成")+"[-]";
						break;
				}
				txtProgress.text = string.Empty;
				
			}
			else if(vodata.isCompete)
			{
				txtStatus.gameObject.SetActive(false);
				if(vodata.cdata.mainType == PromCTypeConst.VIP_GIFT)
				{
					spBuy.visible = true;
					txtPrice.text = WLanguage.getText("[s]原价{0}元宝[/s]\n[ff7d26]现价{1}元宝[-]",vodata.cdata.oldCost,vodata.cdata.cost);
				}
				else
				{
					spGet.visible = true;
				}
			}
			else
			{
				txtStatus.gameObject.SetActive(true);
				spGet.visible = false;
                spBuy.visible = false;
				spExchange.visible = false;
				txtStatus.text = "[ff7d26]"+ WLanguage.getText("未达成")+"[-]";
			}
		}
		
		/// <summary>
		/// Item-exchange rows hide the normal strip and use one of two layouts: exactly two rewards
		/// go to spChange2, and any other count goes to spChange1. Other types fill itemList.
		/// </summary>
		private void _updateReward()
		{
			switch (itemVO.cdata.mainType)
			{
				case PromCTypeConst.ITEM_CHANGE:
				itemList.visible = false;
				if(itemVO.rewardList.Count==2)
				{
					spChange2.visible = true;
					spChange2.getChildComponentByName<WList>("staticList").setDataSource( itemVO.rewardList.ToArray() );
				}
				else
				{
					spChange1.visible = true;
					spChange1.getChildComponentByName<WList>("staticList").setDataSource( itemVO.rewardList.ToArray() );
				}
				break;
                default:
				itemList.visible = true;
				itemList.setDataSource( itemVO.rewardList.ToArray() );
				break;
			}
		}
		
		/// <summary>
		/// Only "bnGet" is handled. VIP gifts cost currency, so they go through a balance check and
		/// a confirm window; other types request the reward right away for this row's main and sub
		/// id.
		/// </summary>
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			if(objTarget.name=="bnGet")
			{
				if(itemVO.cdata.mainType == PromCTypeConst.VIP_GIFT)
				{
					if(itemVO.cdata.cost > mvcCharge.fetchModel<MainModel>().yuanBao)
					{
						PopUpTextManager.getInstance().add(WLanguage.getText("元宝不足"),Color.red);
						return;
					}
					
					game.modules.store.views.ExpendGoldTipWindow.Data d = new game.modules.store.views.ExpendGoldTipWindow.Data();
					d.Content = WLanguage.getText("购买需要花费[ff7d26]{0}元宝[-]",itemVO.cdata.cost);
					d.mSureFunl = delegate {
						m_model.requestGetReward( itemVO.mainId,itemVO.subId,0, 0 );
					};
					d.rememberkey = game.modules.store.views.ExpendGoldTipWindow.DataType.PROM_VIPGIFT;
					sendCommand<teltabex.commands.OpenWindowCommand>( 
		           	                          new teltabex.vo.WindowVO( "ExpendGoldTipWindow",d ) );
				}
				else
				{
					m_model.requestGetReward( itemVO.mainId,itemVO.subId,0,0 );
				}
			}
		}
	}
}
