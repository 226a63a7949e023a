/*
 * Shows a tooltip for a single item on the top UI layer and lets the player buy it from a shop or
 * sell part of a bag stack. show picks a layout from the parameter's type. Equipment config
 * entries and day-7 rewards fill only the item panel. An ItemVO is read either as a shop entry,
 * which gets the equipment or item panel plus a price row, or as a bag entry, which gets the item
 * panel plus a sell stepper. Later clicks read the show parameter (kept by the base class as
 * dataFromShow) and m_bagItemVO. "Buy" opens a confirmation whose accept button has StoreWindow
 * send the purchase, and "bnSell" sends a sale request for the stepper's count.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.assistants.ui.comps;
using game.service.data;
using game.modules.equip.model;
using game.modules.bag.model;
using teltabex.display;
using game.modules.mainModule.model;
using teltabex.assistants.ui;
using game.modules.equip.commands;
using game.modules.config.models.dbvo;
using game.modules.store.model.vo;
using game.modules.task.models.vo;
using game.modules.config.models;
using game.modules.store.model;
using game.modules.bag.model.vo;
namespace game.modules.store.views
{
	public class ItemTipWindow : WWindow
	{
		public game.common.components.ItemCell mItemCell;
		public UISprite MoneyIcon;
		public UILabel MoneyValue;
		public UILabel SellGetMoney;
		public GameObject mEquip_obj;
		public GameObject mDaoju_obj;
		public GameObject xiaohaoObj;
		public UILabel mEquipPosition;
		public UILabel mZhuShuxing;
		public UILabel mFujiaShuxing;
		public UILabel mShenShuxing;
		public teltabex.display.DisplayObject cannotSellFlag;
		public UILabel mName;
		public UILabel mLevel;
		public UILabel mDes;
		public game.common.components.NumberStepper sellBlock;
		/// <summary>
		/// Per-unit sale price taken from the bag item's config, multiplied by the stepper value to
		/// show the total.
		/// </summary>
		private int m_sellPrice;
		/// <summary>
		/// Bag entry from the last BAG show; _sellItems reads its ItemId.
		/// </summary>
		private BagItemVO m_bagItemVO;
		
		public ItemTipWindow ()
		{
		}
		
		/// <summary>
		/// Overrides the base placement so the window is added to the top UI layer.
		/// </summary>
		protected override void _addToDisplay ()
		{
			teltabex.assistants.ui.layers.TopLayer.Instance.add(this);
		}
		
		public override void show (object param = null)
		{
			base.show(param);
			// Both sell widgets start hidden on every show, so a reused window drops the previous
			// bag item's sell state; only the BAG path turns one of them back on.
			cannotSellFlag.visible = false;
			sellBlock.visible = false;
			// A config equipment entry gets the item layout, with the name coloured by base
			// quality, no count text and no price row.
			if(param is CEquipmentVO)
			{
				mEquip_obj.SetActive(false);
				mDaoju_obj.SetActive(true);
				CEquipmentVO vo = param as CEquipmentVO;
				mName.text = game.common.utils.Utils.getRichColorTextByQuality(vo.name,vo.baseQuality);
				mLevel.text = string.Empty;
				mDes.text = vo.description;
				mItemCell.setIcon(vo.icon);
				mItemCell.setQuality((int)vo.baseQuality);
				xiaohaoObj.SetActive(false);
				return;
			} else if (param is Day7RewardVO)
			{
				mEquip_obj.SetActive(false);
				mDaoju_obj.SetActive(true);
				// A reward uses its own quality for both the name colour and the icon frame, not
				// the config's base quality.
				Day7RewardVO mDay7RewardVO = (Day7RewardVO)param;
				CEquipmentVO vo = mDay7RewardVO.cvo;
				mName.text = game.common.utils.Utils.getRichColorTextByQuality(vo.name,mDay7RewardVO.qulity);
				mLevel.text = string.Empty;
				mDes.text = vo.description;
				mItemCell.setIcon(vo.icon);
				mItemCell.setQuality(mDay7RewardVO.qulity);
				xiaohaoObj.SetActive(false);
				return;
			}
			// Anything else is expected to be an ItemVO; only the STORE and BAG data types
			// fill the window.
			ItemVO ivo = param as ItemVO;
			if(ivo.dataType == ItemVO.ItemDataType.STORE)
			{
				StructShopItemInfo data = ivo.data as StructShopItemInfo;
				CEquipmentDBModel equipDBModel = this.mvcCharge.fetchModel<CEquipmentDBModel>();
				CEquipmentVO vo = equipDBModel.getCEquipmentVO(data.ItemTempletId);
				CSellItemDBModel sellItemDBModel = this.mvcCharge.fetchModel<CSellItemDBModel>();
				CSellItemVO sellitemvo = sellItemDBModel.getCSellItemVO(data.Id);
				EquipModel mEquipModel = mvcCharge.fetchModel<EquipModel>();
				// ItemType 1 uses the equipment panel and 2 the item panel; any other value leaves
				// the panel texts as they were.
				if (data.ItemType == 1)
				{
					mEquip_obj.SetActive(true);
					mDaoju_obj.SetActive(false);
					// The name is prefixed by the required level, e.g. levelRequire 40 gives
					// "LV.40  " followed by the coloured name.
					mName.text = "LV."+vo.levelRequire+ "  " + game.common.utils.Utils.getRichColorTextByQuality(vo.name, vo.baseQuality);
					mEquipPosition.text = mEquipModel.JudgeProfession(vo.professionRequire) + mEquipModel.GetEquipPositionStr(vo.bodyType);
					mZhuShuxing.text = "[ff0000]" + mEquipModel.GetEquipMainAttByTabel(data.ItemTempletId) + "[-]";
					// The extra-attribute count shown is the quality minus one, e.g. quality 4
					// reads as 3 random extra attributes.
					mFujiaShuxing.text = WLanguage.getText("随机生成{0}条附加属性", (data.ItemQuailty - 1));
					// Quality 6 and above also lists the god attribute for the body slot; lower
					// qualities clear the label so earlier text does not linger.
					if (data.ItemQuailty >= 6)
					{
						mShenShuxing.text = WLanguage.getText("神属性：{0}", mEquipModel.GetGodAttByTabel(vo.bodyType, 1));
					} else
					{
						mShenShuxing.text = null;
					}
				} else if (data.ItemType == 2)
				{
					mEquip_obj.SetActive(false);
					mDaoju_obj.SetActive(true);
					mName.text = game.common.utils.Utils.getRichColorTextByQuality(vo.name,vo.baseQuality);
					mLevel.text = "x" + data.RemainCounts;
					mDes.text = vo.description;
				}
				mItemCell.setIcon(vo.icon);
				mItemCell.setQuality(data.ItemQuailty);
				// The same quality threshold of 6 turns the god effect on the icon on or off.
				if (data.ItemQuailty >= 6)
				{
					mItemCell.showGodEffect(true, 0);
				} else
				{
					mItemCell.showGodEffect(false, 0);
				}
				// The price row appears only when RemainCounts is nonzero.
				if (data.RemainCounts != 0)
				{
					xiaohaoObj.SetActive(true);
					// Types 0 and 1 show a bare number with the icon at x -60. Types 2 to 4 show a
					// localized label that includes the currency name, so the icon moves to -120.
					// Any other type keeps the previous sprite and text.
					if (data.MoneyType == 0)
					{
						MoneyIcon.spriteName = "com_YuanBao";
						MoneyValue.text = data.Price.ToString();
						Vector3 p = new Vector3(-60,0,0);
						MoneyIcon.transform.localPosition = p;
					}
					else if (data.MoneyType == 1)
					{
						MoneyIcon.spriteName = "com_JinBi";
						MoneyValue.text = data.Price.ToString();
						Vector3 p = new Vector3(-60,0,0);
						MoneyIcon.transform.localPosition = p;
					}
					else if (data.MoneyType == 2)
					{
						MoneyIcon.spriteName = "jingjidian";
						MoneyValue.text = WLanguage.getText("竞技点：{0}",data.Price);
						Vector3 p = new Vector3(-120,0,0);
						MoneyIcon.transform.localPosition = p;
					}
					else if (data.MoneyType == 3)
					{
						MoneyIcon.spriteName = "rongzhuzhi";
						MoneyValue.text = WLanguage.getText("熔铸值：{0}",data.Price);
						Vector3 p = new Vector3(-120,0,0);
						MoneyIcon.transform.localPosition = p;
					}
					else if (data.MoneyType == 4)
					{
						MoneyIcon.spriteName = "gonghuigongxianzhi";
						MoneyValue.text = WLanguage.getText("贡献值：{0}",data.Price);
						Vector3 p = new Vector3(-120,0,0);
						MoneyIcon.transform.localPosition = p;
					}
				} else
				{
					xiaohaoObj.SetActive(false);
				}
				this.visible = true;
			} else if (ivo.dataType == ItemVO.ItemDataType.BAG)
			{
				// Kept so that a later "bnSell" click knows which bag item to sell.
				BagItemVO bagItemVO = ivo.data as BagItemVO;
				m_bagItemVO = bagItemVO;
				// Only cdata.type 2 fills the window; other bag item types leave its contents and
				// visibility as they were.
				if (bagItemVO.cdata.type == 2)
				{
					CEquipmentDBModel equipDBModel = this.mvcCharge.fetchModel<CEquipmentDBModel>();
					CEquipmentVO vo = equipDBModel.getCEquipmentVO(bagItemVO.info.ItemTempletId);
					mEquip_obj.SetActive(false);
					mDaoju_obj.SetActive(true);
					mName.text = game.common.utils.Utils.getRichColorTextByQuality(vo.name,vo.baseQuality);
					mLevel.text = "x"+bagItemVO.info.ItemStack;
					mDes.text = vo.description;
					mItemCell.setIcon(vo.icon);
					mItemCell.setQuality(bagItemVO.info.ItemQulity);
					xiaohaoObj.SetActive (false);
					this.visible = true;
					// A positive rate enables the stepper; zero or negative shows the cannot-sell
					// flag instead.
					m_sellPrice = bagItemVO.cdata.buyingRateCoin;
					if (m_sellPrice > 0)
					{
						sellBlock.visible = true;
						sellBlock.onValueChanged = _onSellNumChanged;
						// The stepper ranges from 1 to the whole stack and starts at the whole
						// stack.
						sellBlock.maxValue = bagItemVO.info.ItemStack;
						sellBlock.minValue = 1;
						sellBlock.currentValue = bagItemVO.info.ItemStack;
					}
					else
					{
						cannotSellFlag.visible = true;
					}
				}
			}
		}
		
		private void _onSellNumChanged (float value)
		{
			// Total is count times unit price, truncated to int, e.g. 5 × 120 = 600, then
			// short-formatted.
			SellGetMoney.text = game.common.utils.Utils.getShortNumber((int)(value*m_sellPrice))+string.Empty;
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name)
			{
			case "Buy": {
				ItemVO ivo = this.dataFromShow as ItemVO;
				BagModel mBagModel = mvcCharge.fetchModel<BagModel>();
				StructShopItemInfo data = ivo.data as StructShopItemInfo;
				// Only equipment purchases go through the bag-space check, which is given
				// RemainCounts minus one; other items go straight to the confirmation.
				if (mBagModel.checkBagFull(data.RemainCounts - 1) && data.ItemType == 1)
				{
					string str =  WLanguage.getText("你的背包空间不足！");
					MsgBox.ask(str, string.Empty);
					return;
				}
				MsgBox.ask(GetbuyShopTipInfo(), string.Empty, SureDelegate);
			}
			break;
				
			case "bnSell":
				_sellItems();
				break;
			}
		}
		
		private void _sellItems ()
		{
			BagModel mBagModel = mvcCharge.fetchModel<BagModel>();
			// The float stepper value is cast to int, and the window closes right after the
			// request without waiting for a reply.
			mBagModel.requestSaleItems(m_bagItemVO.info.ItemId,(int)sellBlock.currentValue);
			this.hide();
		}
		
		void SureDelegate (int button, object objParams)
		{
			// Only button 2 counts as confirm; any other button leaves the tooltip open.
			if(button == 2)
			{
				StoreModel mStore = mvcCharge.fetchModel<StoreModel>();
				ItemVO ivo = dataFromShow as ItemVO;
				if(ivo.dataType == ItemVO.ItemDataType.STORE)
				{
					StructShopItemInfo data = ivo.data as StructShopItemInfo;
					// The purchase goes through the view registered as "StoreWindow", whose
					// requestBuyInfo adds the store type it was opened with.
					StoreWindow mWindow = mvcCharge.fetchView("StoreWindow") as StoreWindow;
					mWindow.requestBuyInfo(data.Id);
				}
				
				this.hide();
			}
		}
		
		string GetbuyShopTipInfo()
		{
			string MoneyTypeDes = string.Empty;
			string nameStr = string.Empty;
			ItemVO ivo = dataFromShow as ItemVO;
			// The text is the price followed by the currency description, then the name coloured
			// by the shop entry's quality rather than the config's base quality.
			StructShopItemInfo data = (StructShopItemInfo)ivo.data;
			CEquipmentDBModel equipDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
			CEquipmentVO vo = equipDBModel.getCEquipmentVO(data.ItemTempletId);
			MoneyTypeDes = mvcCharge.fetchModel<StoreModel>().GetMoneyTypeDes((int)data.MoneyType);
			nameStr = game.common.utils.Utils.getRichColorTextByQuality(vo.name,data.ItemQuailty);
			return WLanguage.getText("你确定要消耗{0}，购买{1}?", data.Price + MoneyTypeDes, nameStr);
		}
	}
}
