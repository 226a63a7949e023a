/*
 * Shows one shop's item grid together with the player's balance, the next automatic refresh hour
 * and a refresh button. Start reads the store type from dataFromShow, binds the balance label to
 * model properties and requests the shop data. Refresh takes the server's shop result, rebuilds
 * the grid and the refresh-cost label, and sets m_refreshCostCurrency. A Refresh click either
 * requests the refresh directly or, when it has a cost, checks the daily limit and the balance and
 * then opens ExpendGoldTipWindow, whose confirm sends the request. dispose removes the bindings
 * added in Start.
 */
using game.common.utils;
using game.modules.bag;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.equip.model;
using game.modules.mainModule.model;
using game.modules.palaistra.model;
using game.modules.sociaty.model;
using game.modules.store.model;
using game.modules.store.model.vo;
using game.service.data;
using System;
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
namespace game.modules.store.views
{
	
	
	public class StoreWindow : WWindow
	{
		public UILabel txtRefreshTime;
		public UILabel txtTip;
		private WDynamicList mItemList;
		private GameObject xiaohao1;
		private StoreModel mStoreModel;
		private SociatyModel mSociatyModel;
		private PalaistraModel mPalaistraModel;
		/// <summary>
		/// Balance in the shop's currency, updated by the bindings and compared against
		/// m_refreshCostCurrency before a paid refresh.
		/// </summary>
		private int m_ownCurrency;
		/// <summary>
		/// Set by ShowExpendInfo only for cost keys 0, 2, 3 and 4; zero makes a Refresh click
		/// request the refresh without confirmation.
		/// </summary>
		private int m_refreshCostCurrency;
		private string m_currencyName;
		/// <summary>
		/// Objects placed by SetCopyObjState, destroyed at the start of each Refresh.
		/// </summary>
		private List<GameObject> mDisposeObjList = new List<GameObject>();
		private Dictionary<int, int> mRefreshExpendDic =  new Dictionary<int, int>();
		public UISprite iconRongZhu;
		private MainModel _mainModel;
		
		public MsgGetShopResult mWindowdata;
		
		protected override void Start ()
		{
			base.Start();
			mItemList = this.getChildComponentByName<WDynamicList>("ItemList");
			mItemList.setArrangeMethod(ItemArrangeDelegate);
			xiaohao1 = this.getChildObjectByName("xiaohao1");
			
			_mainModel = mvcCharge.fetchModel<MainModel>();
			_mainModel.addDataBinding(_onYuanBao,"yuanBao");
			mvcCharge.fetchModel<EquipModel>().addDataBinding(_onYuanBao,"RongLianZhi");
			mStoreModel = mvcCharge.fetchModel<StoreModel>();
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();
			// The store type passed to show is also the key for the next refresh hour.
			txtRefreshTime.text = WLanguage.getText("下次自动刷新时间：{0}点",GetCurrentRefreshTime((int)this.dataFromShow));
			InitTip();
			// The shop data is requested only after the bindings and the tip are in place.
			mStoreModel.request_MsgGetShopData((int)dataFromShow);
		}
		
		public Vector2 ItemArrangeDelegate(int i)
		{
			// Three columns at x -225, 0 and 225; row 0 sits at y 245 and every later row at -140.
			// E.g. i = 4 gives x = 1*225-225 = 0 and y = -140.
			int tmpX = (i%3) * 225 - 225;
			int tmpY = (i/3) > 0 ? -140 : 245;
			return new Vector2() {x = tmpX,y = tmpY};
		}
		
		void _onYuanBao (object objData)
		{
			// For stores other than arena and guild, a change to either yuanBao or RongLianZhi
			// rereads both values from the models; the passed value is ignored.
			if((int)dataFromShow!=(int)StoreType.JingJiDian && (int)dataFromShow!=(int)StoreType.SociatyShop)
			{
				m_ownCurrency = _mainModel.yuanBao;
				txtTip.text = WLanguage.getText("熔铸值：{0}   元宝：{1}", Utils.getShortNumber(mvcCharge.fetchModel<EquipModel>().RongLianZhi),Utils.getShortNumber(m_ownCurrency));
			}
		}
		
		void ShowTip(object objparam = null)
		{
			if(objparam != null)
			{
				// The bound value itself becomes the balance.
				int iBindingData = (int)objparam;
				
				int currentStoreTpye = (int)this.dataFromShow;
				m_ownCurrency = iBindingData;
				
				switch (currentStoreTpye) 
				{
					case (int)StoreType.JingJiDian:
						txtTip.text = WLanguage.getText("我的竞技点：{0}",Utils.getShortNumber(m_ownCurrency));
						break;
					case (int)StoreType.SociatyShop:
						txtTip.text = WLanguage.getText("剩余贡献值：{0}",Utils.getShortNumber(m_ownCurrency));
						break;
					default:
					{
						// Other store types clear the tip and move the list 10 units down on each
						// call.
						txtTip.text = string.Empty;
						Vector3 _chilidpos = mItemList.transform.localPosition;
						mItemList.transform.localPosition = new Vector3(_chilidpos.x,_chilidpos.y - 10,0);
					}
						break;
				}
			}
		}
		
		void InitTip()
		{
			// The fusion icon is hidden for every store type.
			this.iconRongZhu.gameObject.SetActive(false);
			int currentStoreTpye = (int)this.dataFromShow;
			switch (currentStoreTpye) 
			{
				case (int)StoreType.JingJiDian:
					m_currencyName = WLanguage.getText("竞技点");
					mPalaistraModel.addDataBinding(ShowTip,"AthleticPoint");
					m_ownCurrency = mPalaistraModel.AthleticPoint;
					txtTip.text = WLanguage.getText("我的竞技点：{0}",Utils.getShortNumber(m_ownCurrency));
					this.getChildComponentByName<UISprite>("Sprite/spTitle").spriteName = "com_DuiHuanJiangLi_192x52";
					break;
				case (int)StoreType.SociatyShop:
					m_currencyName = WLanguage.getText("贡献值");
					mSociatyModel.addDataBinding(ShowTip,"ContributionValue");
					// Falls back to the guild info's contribution when ContributionValue is zero
					// or less.
					m_ownCurrency = mSociatyModel.ContributionValue > 0 ? mSociatyModel.ContributionValue : mSociatyModel.societyInfo.GuildContribute;
					txtTip.text = WLanguage.getText("剩余贡献值：{0}",Utils.getShortNumber(m_ownCurrency));
					break;
				default:
					m_currencyName = WLanguage.getText("元宝");
					m_ownCurrency = mvcCharge.fetchModel<MainModel>().yuanBao;
					txtTip.text = WLanguage.getText("熔铸值：{0}   元宝：{1}", Utils.getShortNumber(mvcCharge.fetchModel<EquipModel>().RongLianZhi),Utils.getShortNumber(m_ownCurrency));
					break;
			}
		}
		
		void removeBind()
		{
			mPalaistraModel.removeDataBinding(ShowTip,"AthleticPoint");
			mSociatyModel.removeDataBinding(ShowTip,"ContributionValue");
			_mainModel.removeDataBinding(_onYuanBao,"yuanBao");
			mvcCharge.fetchModel<EquipModel>().removeDataBinding(_onYuanBao,"RongLianZhi");
		}
		
		public void Refresh(object param)
		{
			// Previously copied objects are destroyed before the new result is drawn.
			foreach(GameObject mObj in mDisposeObjList)
			{
				UnityEngine.Object.DestroyImmediate(mObj);
			}
			mDisposeObjList.Clear();
			if(param is MsgGetShopResult)
			{
				MsgGetShopResult data = param as MsgGetShopResult;
				mWindowdata = data;
				
				// While free refreshes remain, the cost label shows the free count and the sprite
				// is cleared.
				if (data.CanUseFreeRefesh > 0)
				{
					xiaohao1.GetComponent<UISprite>().spriteName = string.Empty;
					xiaohao1.GetComponentInChildren<UILabel>().text = WLanguage.getText("免费{0}次", data.CanUseFreeRefesh);
				}
				else
				{
					int tempExpID = mStoreModel.GetExpendIdByShopId(data.ShopId);
					// Cost of the next refresh (RefreshCounts + 1), kept in mRefreshExpendDic.
					Dictionary<int,int> tempExpendDic = mStoreModel.GetExpendDic(tempExpID,data.RefreshCounts + 1);
					mRefreshExpendDic = tempExpendDic;
					if(tempExpendDic.Count > 0)
					{
						ShowExpendInfo(tempExpendDic);
					}
					else
					{
						// An empty cost map shows the free label as well.
						xiaohao1.GetComponent<UISprite>().spriteName = string.Empty;
						xiaohao1.GetComponentInChildren<UILabel>().text = WLanguage.getText("免费{0}次", data.CanUseFreeRefesh);
					}
				}
				
				List<StructShopItemInfo> _mItemList = new List<StructShopItemInfo>(mWindowdata.ShopItems.ShopItems);
				mItemList.setDataSource(_mItemList.ToArray());
				int count = mItemList.transform.childCount;
				teltabex.display.DisplayObject[] _items = new teltabex.display.DisplayObject[count];
				// Each child's index is set to its sibling position, then the static flag marks
				// that indices changed.
				for (int i = 0; i < count; i++)
				{
					Transform _trans = mItemList.transform.GetChild(i);
					DisplayObject _comp = _trans.GetComponent<DisplayObject>();
					if (_comp.index != i)
					{
						_comp.index = i;
					}
				}
				DisplayObject.indexIsChanged = true;
			}
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			if (objTarget.name == "Refresh")
			{
				if (m_refreshCostCurrency > 0)
				{
					// ShopId 1 with no refreshes left stops here; the message asks for a higher
					// VIP level only below level 15.
					if(this.mWindowdata.ShopId == 1 && this.mWindowdata.CanUseRefesh <= 0 )
					{
						if(_mainModel.vipInfo.Level <15)
						{
							PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText("今日刷新次数已经用完，请提升VIP等级")+"[-]");
						}
						else
						{
							PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText("今日刷新次数已经用完")+"[-]");
						}
						return;
					}
					// A balance below the cost shows a shortage message naming the currency.
					if (m_ownCurrency < m_refreshCostCurrency)
					{
						PopUpTextManager.getInstance().add(WLanguage.getText("{0}不足", m_currencyName));
						return;
					}
					
					int currentStoreTpye = (int)this.dataFromShow;
					ExpendGoldTipWindow.Data Windowdata = new ExpendGoldTipWindow.Data();
					// The confirm window receives SureDelegate as its accept action, a remember
					// key and GetRefreshShopTipInfo to build its text.
					Windowdata.mSureFunl = SureDelegate;
					Windowdata.rememberkey = ExpendGoldTipWindow.DataType.Store_Refres;
					Windowdata.mContentFun = GetRefreshShopTipInfo;
					this.sendCommand<OpenWindowCommand>(new WindowVO(typeof(ExpendGoldTipWindow).Name,Windowdata));
				}
				else
				{
					// With no recorded cost the refresh is requested at once.
					mStoreModel.request_MsgShopRefreshData(mWindowdata.ShopId);
				}
			} else if (objTarget.name == "bnHelp")
			{
				this.sendCommand<game.modules.loginModule.commands.ShowHelpWindowCommand>(10002);
			}
		}
		
		void SureDelegate()
		{
			mStoreModel.request_MsgShopRefreshData(mWindowdata.ShopId);
		}
		
		string GetRefreshShopTipInfo()
		{
			// E.g. cost 50 gives "50" followed by the currency name, inside the colour tag.
			string Content = WLanguage.getText("你确定要消耗[ff9812]{0}[-]刷新商店吗?",m_refreshCostCurrency+m_currencyName);
			return Content;
		}
		
		private string GetCurrentRefreshTime(int shoptype)
		{
			CShopDBModel cShopDBModel =  (mvcCharge.fetchModel<CShopDBModel>());
			// Returns the hour of the next refresh as text, chosen from midnight plus up to four
			// configured times. If no config exists, TimeSpan.Zero.ToString() gives "00:00:00".
			CShopVO cShopVO = cShopDBModel.getCShopVO (mStoreModel.GetShopIdByType (shoptype));
			if (null == cShopVO)
			{
				return TimeSpan.Zero.ToString();
			}
			else
			{
				System.DateTime _dt = Utils.getChineseDateTime();
				TimeSpan _now = _dt.TimeOfDay;
				TimeSpan _time1st = TimeSpan.Zero;
				TimeSpan _time2nd = TimeSpan.Zero;
				TimeSpan _time3rd = TimeSpan.Zero;
				TimeSpan _time4th = TimeSpan.Zero;
				TimeSpan _time5th = TimeSpan.Zero;
				String temp = TimeSpan.Zero.ToString();
				String _refreshTime1St = cShopVO.refreshTime1;
				String _refreshTime2Nd = cShopVO.refreshTime2;
				String _refreshTime3Rd = cShopVO.refreshTime3;
				String _refreshTime4Th = cShopVO.refreshTime4;
				// A string that fails TryParse leaves TimeSpan.Zero, so it sorts as midnight.
				TimeSpan.TryParse(temp, out _time1st);
				TimeSpan.TryParse(_refreshTime1St, out _time2nd);
				TimeSpan.TryParse(_refreshTime2Nd, out _time3rd);
				TimeSpan.TryParse(_refreshTime3Rd, out _time4th);
				TimeSpan.TryParse(_refreshTime4Th, out _time5th);
				
				List<TimeSpan> _refreshTimeList = new List<TimeSpan>();
				_refreshTimeList.Add(_time1st);
				_refreshTimeList.Add(_time2nd);
				_refreshTimeList.Add(_time3rd);
				_refreshTimeList.Add(_time4th);
				_refreshTimeList.Add(_time5th);
				_refreshTimeList.Sort(_SortTime);
				
				foreach(TimeSpan t in _refreshTimeList)
				{
					// The first time strictly after now wins. E.g. with times 09:00, 12:00 and
					// 21:00, a current time of 13:30 yields "21". Hour 0 and "no time later today"
					// both become "24".
					if(TimeSpan.Compare(_now,t) == -1)
					{
						if(t.Hours == 0)
						{
							return "24";
						}
						return t.Hours.ToString();
					}
				}
				//第二天的
				return "24";
			}
		}
		
		/// <summary>
		/// Orders ascending, matching TimeSpan.CompareTo.
		/// </summary>
		private int _SortTime(TimeSpan time0, TimeSpan time1)
		{
			if (time0.CompareTo(time1) == 1)
			{
				return 1;
			}
			else if (time0.CompareTo(time1) == -1)
			{
				return -1;
			}
			return 0;
		}
		
		public void requestBuyInfo(int ShopItemId)
		{
			// The buy request pairs the store type this window was opened with and the shop item
			// id.
			mStoreModel.requset_MsgShopBuyData((int)this.dataFromShow,ShopItemId);
		}
		
		private void SetPosition(int cout,Vector3[] mArray)
		{
			// Fills positions at y -440 for one or two entries; any other count leaves the array
			// untouched.
			switch (cout)
			{
				case 1:
					mArray[0] = new Vector3(-50, -440, 0);
					break;
				case 2:
					mArray[0] = new Vector3(-200, -440, 0);
					mArray[1] = new Vector3(-4, -440, 0);
					break;
			}
		}
		
		private void SetCopyObjState(GameObject obj)
		{
			// Reparents the copy under this window, resets its scale, places it at (-100, -440)
			// and tracks it so the next Refresh destroys it.
			obj.SetActive(true);
			obj.transform.parent = transform;
			obj.transform.localScale = new Vector3(1,1,1);
			obj.transform.localPosition = new Vector3(-100, -440, 0);
			mDisposeObjList.Add(obj);
		}
		
		private void ShowExpendInfo(Dictionary<int,int> mExpendDic)
		{
			int index = 0;
			// Every entry writes to the same xiaohao1 label, so with several entries the last one
			// enumerated stays visible.
			foreach(KeyValuePair<int,int> kvp in mExpendDic)
			{
				switch (kvp.Key) 
				{
					// Yuanbao also shows the remaining refresh count and sets the cost; key 1
					// shows text but does not set a cost.
					case 0://Yuanbao
						xiaohao1.GetComponent<UISprite>().spriteName = string.Empty;
						if(xiaohao1.GetComponentInChildren<UILabel>() != null)
						{
							xiaohao1.GetComponentInChildren<UILabel>().text = WLanguage.getText("{0}元宝   剩余次数：{1}", kvp.Value.ToString(),mWindowdata.CanUseRefesh);
						}
						else
						{
							print(xiaohao1.transform.childCount);
						}
						m_refreshCostCurrency = kvp.Value;
						index ++;
						break;
					case 1://yinbi
						xiaohao1.GetComponent<UISprite>().spriteName = string.Empty;
						xiaohao1.GetComponentInChildren<UILabel>().text = WLanguage.getText("{0}银币   剩余次数：{1}", kvp.Value.ToString(),mWindowdata.CanUseRefesh);
						index ++;
						break;
					case 2://竞技点，工会贡献点,熔铸值
					case 3:
					case 4:
						// Keys 2 to 4 use the store's currency name and set the cost that the
						// Refresh click checks.
						xiaohao1.GetComponent<UISprite>().spriteName = " ";
						xiaohao1.GetComponentInChildren<UILabel>().text = m_currencyName+"："+kvp.Value;
						m_refreshCostCurrency = kvp.Value;
						index ++;
						break;
					default://符文
						// Any other key is read as an equipment config id, whose icon is shown
						// next to the amount.
						CEquipmentVO tmpFuShi = this.mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(kvp.Key);
						xiaohao1.GetComponent<UISprite>().spriteName = tmpFuShi.icon;
						xiaohao1.GetComponentInChildren<UILabel>().text = kvp.Value.ToString();
						index ++;
						break;
				}
			}
		}
		
		public override void dispose ()
		{
			// Bindings are removed before the base dispose so the models stop calling into this
			// window.
			removeBind();
			base.dispose ();
		}
	}
}
