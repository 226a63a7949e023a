/*
 * Renders one shop entry into a list cell and drives buying it. `_updateUI` receives a
 * `StructShopItemInfo` (or null for an empty slot), looks up its equipment config row, and fills
 * the name, icon, quality effect, currency icon and price, remaining count, buy button state and
 * discount badge. It keeps the item in `mViewdata` for the click handlers. Clicking the icon opens
 * an item tip window. Clicking the button named "Buy" checks money and bag space, then opens a
 * confirmation window whose callbacks build the prompt text and, on confirm, ask `StoreWindow` to
 * send the purchase.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using game.service.data;
using game.modules.bag.model;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.assistants.ui.comps;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.common.utils;
using game.common.components;
using game.modules.mainModule.model;
using game.modules.store.model;
using game.modules.store.model.vo;
using game.modules.store.views;

/// <summary>
/// store cell.
/// </summary>
public class StoreCell : WListItem
{
	//姓名
	private UILabel mItemName; 
	private ItemCell mItemCell;

	//打折
	private UISprite mDazhe;
	//游戏币
	private UISprite mMoneyIcon;
	//所有价格
	private UILabel mMoneyValue;
	//数量
	private UILabel mItemCout;
	private UISprite mBuy;

	
	/// <summary>
	/// The item last passed to `_updateUI`; the Buy checks and `SureDelegate` read price, currency
	/// type, count and id from it.
	/// </summary>
	private StructShopItemInfo mViewdata;

	protected override void Awake()
	{
		base.Awake();
		
		mItemName = getChildComponentByName<UILabel>("name");
		mItemCell = getChildComponentByName<ItemCell>("ItemCell");

		mDazhe = getChildComponentByName<UISprite>("dazhe");
		mMoneyIcon = getChildComponentByName<UISprite>("MoneyIcon");
		mMoneyValue = getChildComponentByName<UILabel>("MoneyValue");
		mItemCout = getChildComponentByName<UILabel>("ItemCout/Label");
		mBuy = getChildComponentByName<UISprite>("Buy");
		// Only the item icon gets this listener; the Buy button is handled through `onTargetClick`
		// by its object name.
		addClickListener(mItemCell.gameObject,Click_ShopItem);
	}

	
	protected override void _updateUI(object objParam)
	{
		base._updateUI(objParam);
		
		// A null entry leaves the cell visible but hides every child, so the list shows an empty
		// slot.
		if(objParam == null)
		{
			visible = true;
			
			foreach(Transform t in this.transform)
			{
				t.gameObject.SetActive(false);
			}
			return;
		}
		
		
		visible = true;
		
		// Children are re-enabled on every fill because a reused cell may have been blanked by an
		// earlier null entry.
		foreach(Transform t in this.transform)
		{
			t.gameObject.SetActive(true);
		}
		
		StructShopItemInfo vo = objParam as StructShopItemInfo;
		mViewdata = vo;
		
		CEquipmentDBModel cedbModel = mvcCharge.fetchModel<CEquipmentDBModel>();
		
		CEquipmentVO ceVO = cedbModel.getCEquipmentVO(vo.ItemTempletId);
		
		// Without a config row only the name label is set, and the method returns before the icon,
		// price or buy state are touched.
		if(ceVO == null)
		{
			mItemName.text = WLanguage.getText("查不到：{0}", vo.ItemTempletId);
			return ;
		}
		
		mItemName.text = Utils.getRichColorTextByQuality(ceVO.name, vo.ItemQuailty);
		mItemCell.setDescription("LV."+ceVO.levelRequire);
		mItemCell.setIcon(ceVO.icon);
		mItemCell.setQuality(vo.ItemQuailty);//等级颜色
		
		// Quality 6 and above turns the special effect on; lower values turn it off, so a reused
		// cell does not keep it.
		if (vo.ItemQuailty >=6) {
			mItemCell.showGodEffect(true);
		} else {
			mItemCell.showGodEffect(false);
		}
		if (vo.MoneyType == 0) {
			mMoneyIcon.spriteName = "com_YuanBao";
			mMoneyValue.text = Utils.getShortNumber(vo.Price);
		} else if (vo.MoneyType == 1) {
			mMoneyIcon.spriteName = "com_JinBi";
			mMoneyValue.text = Utils.getShortNumber(vo.Price);
		} else if (vo.MoneyType == 2) {
			mMoneyIcon.spriteName = "jingjidian";
			mMoneyValue.text = WLanguage.getText("竞技点：{0}", Utils.getShortNumber(vo.Price));
			Vector3 tempPos = new Vector3(-70f, -70f, 0);
			mMoneyValue.transform.localPosition = tempPos;
		}
		else if(vo.MoneyType == 3)
		{
			mMoneyIcon.spriteName = "com_RongZhuZhi";
			mMoneyIcon.width = 40;
			mMoneyValue.text =""+ Utils.getShortNumber(vo.Price);
		}
		else if (vo.MoneyType == 4) 
		{
			mMoneyIcon.spriteName = "gonghuigongxianzhi";
			mMoneyValue.text = WLanguage.getText("贡献值：{0}", Utils.getShortNumber(vo.Price));
			Vector3 tempPos = new Vector3(-70f, -70f, 0);
			mMoneyValue.transform.localPosition = tempPos;
		}
		// A count of 0 disables the collider and renames the button "noBuy", so `onTargetClick` no
		// longer matches "Buy". A positive count restores both. A negative count changes neither.
		if(vo.RemainCounts == 0){
			mBuy.spriteName = string.Empty;
			mBuy.GetComponentInChildren<UILabel>().text = WLanguage.getText ("已购买");
			mBuy.name = "noBuy";
			mBuy.GetComponent<BoxCollider>().enabled= false;
		}else if(vo.RemainCounts > 0){
			mBuy.spriteName = "com_ChangYongAnNiu";
			mBuy.GetComponentInChildren<UILabel>().text = WLanguage.getText("购买");
			mBuy.name = "Buy";
			mBuy.GetComponent<BoxCollider>().enabled= true;
		}	
		mItemCout.text = vo.RemainCounts.ToString ();
		// 折扣
		if(vo.Rebate > 0 && vo.Rebate < 10)
		{//10折为原价
			
			Color col = mDazhe.GetComponent<UIWidget>().color;
			
			// Each pair of rebate values shares one colour; for example, a rebate of 3 or 4 gets
			// the second colour. Only 1 to 9 reach this switch.
			switch(vo.Rebate)
			{
			case 1:
			case 2:
				col = new Color(1f, 0.5703125f, 0f);
				break;
				
			case 3:
			case 4:
				col = new Color(0.89453125f, 0.109375f, 0.828125f);
				break;
				
			case 5:
			case 6:
				col = new Color(0f, 0.43359375f, 0.76171875f);
				break;
				
			case 7:
			case 8:
			case 9:
				col = new Color(0.2734375f, 0.65625f, 0.0546875f);
				break;
			}
			
			mDazhe.GetComponent<UIWidget>().color = col;
			mDazhe.GetComponentInChildren<UILabel>().text = WLanguage.getText("{0}折", vo.Rebate);
			mDazhe.gameObject.SetActive(true);
		}
		else
		{
			mDazhe.gameObject.SetActive(false);
		}


	}
	/// <summary>
	/// Passes the base `data` object rather than `mViewdata`, tagged as store data so the tip
	/// window knows how to read it.
	/// </summary>
	private void Click_ShopItem(GameObject obj)
	{
		ItemVO vo = new ItemVO();
		vo.dataType = ItemVO.ItemDataType.STORE;
//		data为商店数据
		vo.data = data;

		sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow",vo));

	}

	/// <summary>
	/// On the target click.
	/// </summary>
	/// <param name="objTarget">Object target.</param>
	public override void onTargetClick (DisplayObject objTarget)
	{
		base.onTargetClick (objTarget);
		
		if(objTarget.name == "Buy")
		{ 
			StoreModel model = mvcCharge.fetchModel<StoreModel>();
			
			// The price is compared against the player's balance in the item's own currency type.
			if(mViewdata.Price > model.GetMyMoneyByType(mViewdata.MoneyType))
			{
				//货币不够
				PopUpTextManager.getInstance().add("[FF0000]"+WLanguage.getText("货币不足")+"[-]");
				return ;
			}
			BagModel bm = mvcCharge.fetchModel<BagModel>();
			// Bag space is checked only for item type 1, and the check is passed the remaining
			// count minus one.
			if(bm.checkBagFull(mViewdata.RemainCounts - 1) && mViewdata.ItemType ==1)
			{
				MsgBox.ask(WLanguage.getText("你的背包空间不足，可先熔铸装备，再尝试购买！"),string.Empty);
				return;
			}
			StoreWindow storeWindow = mvcCharge.fetchView("StoreWindow") as StoreWindow;

			// The confirmation window calls `GetbuyShopTipInfo` for its text and `SureDelegate` on
			// confirm; nothing is sent to the server until then.
			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data ();
			data.mContentFun = new ExpendGoldTipWindow.ContentFun(GetbuyShopTipInfo);
			data.mSureFunl = new ExpendGoldTipWindow.SureFun(SureDelegate); 
			data.rememberkey = ExpendGoldTipWindow.DataType.Store_BuyItem;
			sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow",data));
			
		}
	}
	/// <summary>
	/// Sends only the shop entry id; the purchase itself is requested through `StoreWindow`.
	/// </summary>
	private void SureDelegate()
	{
		StoreWindow storeWindow = mvcCharge.fetchView("StoreWindow") as StoreWindow;		
		storeWindow.requestBuyInfo(mViewdata.Id);
	}
	/// <summary>
	/// Reads the item from `data`, not the field `mViewdata`. The price is joined directly to the
	/// currency description, so a price of 200 becomes "200" followed by that description.
	/// </summary>
	private string GetbuyShopTipInfo ()
	{
		string sMoneyInfo = string.Empty;
		string sbuyItemName = string.Empty;

		StructShopItemInfo mViewdata = data as StructShopItemInfo;
		
		CEquipmentDBModel cedbModel = mvcCharge.fetchModel<CEquipmentDBModel>();
		
		CEquipmentVO ceVO = cedbModel.getCEquipmentVO(mViewdata.ItemTempletId);
		
		sMoneyInfo = mvcCharge.fetchModel<StoreModel>().GetMoneyTypeDes(mViewdata.MoneyType);
		sbuyItemName = Utils.getRichColorTextByQuality(ceVO.name, mViewdata.ItemQuailty);
		
		return WLanguage.getText("你确定要消耗{0}，购买{1}?",mViewdata.Price + sMoneyInfo,sbuyItemName);
		
	}
}
