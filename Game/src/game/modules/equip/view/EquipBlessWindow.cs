/*
 * Shows the blessing ("wish") state of one equipment piece across four slots and sends wish
 * requests for it. show reads a BagItemVO, finds a CEquipWishVO keyed by the equipment's level
 * requirement, and from it fills the range labels, slot buttons, coin text and item cell. A click
 * on a slot button checks coins, and for slots 2 and 3 a locally kept material count, then calls
 * emodel.requestEquipWish with the slot index. When EquipModel's "wishBackData" binding fires,
 * _onWishBack takes the new item info, redraws every slot and plays the effect for the slot in
 * currentClickIndex. Awake sets the models and the default sprite name that show and the refresh
 * need, and dispose removes the two bindings Awake added.
 */
using System;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.vo;
using teltabex.display;
using game.common.consts;
using game.common.components;
using game.common.utils;
using game.service.data;
using game.modules.loginModule.commands;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.equip.model;
using game.modules.equip.model.vo;
using game.modules.equip.view.comps;
using game.modules.mainModule.model;
using game.modules.roleModule.model;



namespace game.modules.equip.view
{
	public class EquipBlessWindow : WWindow
	{
		
		/// <summary>
		/// Item info for the piece on show; _onWishBack replaces it with each reply, so the slot
		/// values drawn always come from the latest response.
		/// </summary>
		private SturctItemInfo equipData;
		/// <summary>
		/// Config row with the costs and value ranges for all four slots; it stays null when show
		/// finds no row, and onTargetClick then ignores every wish button.
		/// </summary>
		private CEquipWishVO wishVo;

		private EquipModel emodel;
		private MainModel _mainModel;
		private BagModel mBagModel;

		public UILabel txtTypeName0;
		public UILabel txtValue0;

		public UILabel txtTypeName1;
		public UILabel txtValue1;

		public UILabel txtTypeName2;
		public UILabel txtValue2;

		public UILabel txtTypeName3;
		public UILabel txtValue3;

		public UILabel txtMyCoins;
		public FilledProgressBar prgPer;
		public UISprite spPer;
		public ItemCell equipCell;

		/// <summary>
		/// Local count of the wishItem4 material, read once in show and lowered on each slot 2 or 3
		/// request, so the zero check counts requests already sent before the bag is read again.
		/// </summary>
		private int itemCountInBag;
		/// <summary>
		/// Slot of the last request; _showEffect uses it when the reply arrives to choose which
		/// slot's effect to play.
		/// </summary>
		private int currentClickIndex;
		/// <summary>
		/// Sprite name as built, kept so _refreshBlessUI can switch back to it after showing the
		/// MAX sprite.
		/// </summary>
		private string spPerDefaultName;
		
		public EquipBlessWindow ()
		{
		}
		
		protected override void Awake ()
		{
			base.Awake ();
			// Bindings are added here rather than in show, so they stay in place across hide and
			// show until dispose removes them.
			_mainModel = mvcCharge.fetchModel<MainModel> ();
			_mainModel.addDataBinding (_showMyCoins, "coin");
			emodel = mvcCharge.fetchModel<EquipModel> ();
			emodel.addDataBinding (_onWishBack, "wishBackData");
			mBagModel = mvcCharge.fetchModel<BagModel> ();
			// Read before any refresh, since _refreshBlessUI may replace spriteName.
			spPerDefaultName = spPer.spriteName;
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			equipData = ((BagItemVO)param).info;
			CEquipmentVO cEquipmentVO = ((BagItemVO)param).cdata;
			CEquipWishDBModel dbModel = mvcCharge.fetchModel<CEquipWishDBModel> ();
			// The config row is chosen by the equipment config's level requirement, so every piece
			// with the same requirement shares costs and ranges.
			wishVo = dbModel.getCEquipWishVO (cEquipmentVO.levelRequire);
			// Without a row the method stops before any label or the item cell is filled.
			if (wishVo == null) {
				PopUpTextManager.getInstance ().add ("[FF0000]" + WLanguage.getText ("配置表无数据", new object[0]) + "[-]");
				return;
			}
			// Slots 2 and 3 both consume this material, so one count serves both.
			this.itemCountInBag = this.mBagModel.getItemCounts (this.wishVo.wishItem4);
			this._initStaticUI ();
			this._refreshBlessUI ();
			// The argument is not read by _showMyCoins, so null is enough.
			this._showMyCoins (null);
			this.equipCell.setIcon (cEquipmentVO.icon);
			this.equipCell.setQuality (equipData.ItemQulity);
			if (equipData.ItemGodFlg == 1) {
				this.equipCell.showGodEffect (true, equipData.Attribute.GodProperty.Level);
			}
			// Concatenating with an empty string turns the strength number into the text setStrong
			// takes.
			this.equipCell.setStrong (string.Concat (new object[]{
				equipData.ItemStreng,
				""
			}));
			this.equipCell.setDescription (Utils.getRichColorTextByQuality (cEquipmentVO.name, equipData.ItemQulity));
			this.equipCell.setBaseStandaloneDepth(15);
		}

		private void _showMyCoins (object objData)
		{
			// The label shows coinShort, while the click checks compare against the full coin
			// value.
			this.txtMyCoins.text = WLanguage.getText ("我的银币：{0}", new object[] {
				this._mainModel.coinShort
			});
		}
		
		public override void hide ()
		{
			// The bag and role data are requested again when the window closes; the next show
			// rereads itemCountInBag from the bag model.
			this.mBagModel.requestBagInfo ();
			mvcCharge.fetchModel<RoleModel> ().requestAllRolesInfo ();
			base.hide ();
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			string name = objTarget.name;
			// Help is handled before the wishVo check, so it still works when no config row was
			// found.
			if (name != null) {
				if (name == "bnHelp") {
					sendCommand<ShowHelpWindowCommand> (10007);
					return;
				}
				if (this.wishVo == null) {
					return;
				}
				// Activate and redo share one path per slot; slot N is charged wishMoney(N+1), so
				// slot 0 uses wishMoney1.
				if (name == "bnActive0" || name == "bnReDo0") {
					if (this._mainModel.coin < this.wishVo.wishMoney1) {
						PopUpTextManager.getInstance ().add ("[ff0000]" + WLanguage.getText ("银币不足", new object[0]) + "[-]");
						return;
					}
					this.currentClickIndex = 0;
					this.emodel.requestEquipWish (this.equipData.ItemId, 0);
					return;
				} else {
					if (name == "bnActive1" || name == "bnReDo1") {
						if (this._mainModel.coin < this.wishVo.wishMoney2) {
							PopUpTextManager.getInstance ().add ("[ff0000]" + WLanguage.getText ("银币不足", new object[0]) + "[-]");
							return;
						}
						this.currentClickIndex = 1;
						this.emodel.requestEquipWish (this.equipData.ItemId, 1);
						return;
					} else {
						if (name == "bnActive2" || name == "bnReDo2") {
							if (this._mainModel.coin < this.wishVo.wishMoney3) {
								PopUpTextManager.getInstance ().add ("[ff0000]" + WLanguage.getText ("银币不足", new object[0]) + "[-]");
								return;
							}
							// Slots 2 and 3 also need at least one material; the local count is
							// lowered before the request, and _onWishBack shows the new count.
							if (this.itemCountInBag == 0) {
								PopUpTextManager.getInstance ().add ("[FF0000]" + WLanguage.getText ("材料不足，器灵石可从龙城、矿山获取", new object[0]) + "[-]");
								return;
							}
							this.currentClickIndex = 2;
							this.itemCountInBag--;
							this.emodel.requestEquipWish (this.equipData.ItemId, 2);
							return;
						} else {
							if (name == "bnActive3" || name == "bnReDo3") {
								if (this._mainModel.coin < this.wishVo.wishMoney4) {
									PopUpTextManager.getInstance ().add ("[ff0000]" + WLanguage.getText ("银币不足", new object[0]) + "[-]");
									return;
								}
								if (this.itemCountInBag == 0) {
									PopUpTextManager.getInstance ().add ("[FF0000]" + WLanguage.getText ("材料不足，器灵石可从龙城、矿山获取", new object[0]) + "[-]");
									return;
								}
								this.currentClickIndex = 3;
								this.itemCountInBag--;
								this.emodel.requestEquipWish (this.equipData.ItemId, 3);
								return;
							}
						}
					}
				}
			}
		}
		
		private void _onWishBack (object objData)
		{
			// The reply's item info replaces the whole item, not just the slot that was rolled.
			this.equipData = this.emodel.wishBackData;
			this._refreshBlessUI ();
			this._updateItemCount ();
			this._showEffect ();
		}
		
		private void _showEffect ()
		{
			// The child path comes from currentClickIndex, e.g. index 2 gives "item2/effect".
			WMovieClip effect = this.getChildComponentByName<WMovieClip> ("item" + this.currentClickIndex + "/effect");
			effect.playClip (0);
			effect.visible = true;
			SE.playSE ("snd/bless");
		}
		
		private void _initStaticUI ()
		{
			// Each slot label joins the slot name with its configured min–max range from
			// _mergeText.
			this.txtTypeName0.text = WLanguage.getText ("淬炼", new object[0]) + this._mergeText (this.wishVo.wishMinValue1, this.wishVo.wishMaxValue1);
			this.txtTypeName1.text = WLanguage.getText ("养气", new object[0]) + this._mergeText (this.wishVo.wishMinValue2, this.wishVo.wishMaxValue2);
			this.txtTypeName2.text = WLanguage.getText ("融魂", new object[0]) + this._mergeText (this.wishVo.wishMinValue3, this.wishVo.wishMaxValue3);
			this.txtTypeName3.text = WLanguage.getText ("器灵", new object[0]) + this._mergeText (this.wishVo.wishMinValue4, this.wishVo.wishMaxValue4);
			this.getChildComponentByName<UILabel> ("item0/txtCost").text = "(" + WLanguage.getText ("银币", new object[0]) + Utils.getShortNumber (this.wishVo.wishMoney1) + ")";
			this.getChildComponentByName<UILabel> ("item1/txtCost").text = "(" + WLanguage.getText ("银币", new object[0]) + Utils.getShortNumber (this.wishVo.wishMoney2) + ")";
			this.getChildComponentByName<UILabel> ("item2/txtCost").text = "(" + WLanguage.getText ("银币", new object[0]) + Utils.getShortNumber (this.wishVo.wishMoney3) + ")";
			this.getChildComponentByName<UILabel> ("item3/txtCost").text = "(" + WLanguage.getText ("银币", new object[0]) + Utils.getShortNumber (this.wishVo.wishMoney4) + ")";
			this._updateItemCount ();
		}
		
		private void _updateItemCount ()
		{
			// The same text goes to both material slots; a count of 3 is drawn green as
			// "(器灵石：3/1)", a count of 0 red.
			string text = "器灵石：{0}/1";
			if (this.itemCountInBag > 0) {
				text = "[47e51c](" + WLanguage.getText (text, new object[] {
					this.itemCountInBag
				}) + ")[-]";
			} else {
				text = "[FF0000](" + WLanguage.getText (text, new object[] {
					this.itemCountInBag
				}) + ")[-]";
			}
			this.getChildComponentByName<UILabel> ("item3/txtCost2").text = text;
			this.getChildComponentByName<UILabel> ("item2/txtCost2").text = text;
		}
		
		private void _refreshBlessUI ()
		{
			// activeSlots tracks how many leading slots are active, and it gates which unlock button is
			// shown. Slot N can be activated only when slot N-1 has a value. For values {5, 0, 0,
			// 0}, slot 1 shows its activate button and slots 2 and 3 stay hidden.
			int activeSlots = 0;
			int wishTotal = 0;
			// ItemWishValues may hold fewer than four entries; any slot past its end counts as 0.
			int count = this.equipData.ItemWishValues.Count;
			// The perfect mark and redo button are hidden on all slots first, because the
			// empty-slot branches below never touch them.
			for (int j = 0; j < 4; j++) {
				getChildByName ("item" + j + "/spPerfect").visible = false;
				getChildByName ("item" + j + "/bnReDo" + j).visible = false;
			}
			for (int i = 0; i < 4; i++) {
				int slotValue = 0;
				if (count > i) {
					slotValue = this.equipData.ItemWishValues [i];
				}
				wishTotal += slotValue;
				switch (i) {
				case 0:
					if (slotValue > 0) {
						activeSlots = 1;
						// A value equal to the configured maximum marks the slot perfect and hides
						// its buttons and cost, so it cannot be rolled again.
						if (slotValue == this.wishVo.wishMaxValue1) {
							getChildByName ("item0/spPerfect").visible = true;
							getChildByName ("item0/bnActive0").visible = false;
							getChildByName ("item0/bnReDo0").visible = false;
							getChildByName ("item0/txtCost").visible = false;
						} else {
							getChildByName ("item0/bnActive0").visible = false;
							getChildByName ("item0/bnReDo0").visible = true;
							getChildByName ("item0/txtCost").visible = true;
						}
						this.txtValue0.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[47e51c]" + slotValue + "%[-]"
						});
					} else {
						// Slot 0 has no prerequisite, so its activate button is always shown.
						getChildByName ("item0/bnActive0").visible = true;
						getChildByName ("item0/txtCost").visible = true;
						// An empty slot 0 leaves activeSlots at 0, so slot 1's activate button
						// stays hidden.
						activeSlots = 0;
						this.txtValue0.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[FF0000]未激活[-]"
						});
					}
					break;
				case 1:
					if (slotValue > 0) {
						// activeSlots is set outright, not counted up, so a positive slot 1
						// unlocks slot 2 even when slot 0 is 0: values {0, 7, 0, 0} show activate
						// on slots 0 and 2.
						activeSlots = 2;
						if (slotValue == this.wishVo.wishMaxValue2) {
							getChildByName ("item1/spPerfect").visible = true;
							getChildByName ("item1/bnActive1").visible = false;
							getChildByName ("item1/bnReDo1").visible = false;
							getChildByName ("item1/txtCost").visible = false;
						} else {
							getChildByName ("item1/bnActive1").visible = false;
							getChildByName ("item1/bnReDo1").visible = true;
							getChildByName ("item1/txtCost").visible = true;
						}
						this.txtValue1.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[47e51c]" + slotValue + "%[-]"
						});
					} else {
						this.txtValue1.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[FF0000]未激活[-]"
						});
						if (activeSlots >= 1) {
							getChildByName ("item1/bnActive1").visible = true;
							getChildByName ("item1/txtCost").visible = true;
							// Lowering activeSlots to 1 here means slots further down still see "only slot
							// 0 active" and keep their activate buttons hidden.
							activeSlots = 1;
						} else {
							getChildByName ("item1/bnActive1").visible = false;
							getChildByName ("item1/txtCost").visible = false;
						}
					}
					break;
				case 2:
					if (slotValue > 0) {
						activeSlots = 3;
						if (slotValue == this.wishVo.wishMaxValue3) {
							getChildByName ("item2/spPerfect").visible = true;
							getChildByName ("item2/bnActive2").visible = false;
							getChildByName ("item2/bnReDo2").visible = false;
							getChildByName ("item2/txtCost").visible = false;
							getChildByName ("item2/spCost2").visible = false;
							getChildByName ("item2/txtCost2").visible = false;
						} else {
							getChildByName ("item2/bnActive2").visible = false;
							getChildByName ("item2/bnReDo2").visible = true;
							getChildByName ("item2/txtCost").visible = true;
							getChildByName ("item2/spCost2").visible = true;
							getChildByName ("item2/txtCost2").visible = true;
						}
						this.txtValue2.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[47e51c]" + slotValue + "%[-]"
						});
					} else {
						this.txtValue2.text = "当前值： [FF0000]未激活[-]";
						// For values {5, 8, 0, 0}, activeSlots is 2 here, so slot 2 shows its
						// activate button and material cost, and slot 3 then fails its >= 3 test.
						if (activeSlots >= 2) {
							getChildByName ("item2/bnActive2").visible = true;
							getChildByName ("item2/txtCost").visible = true;
							getChildByName ("item2/spCost2").visible = true;
							getChildByName ("item2/txtCost2").visible = true;
							activeSlots = 2;
						} else {
							getChildByName ("item2/bnActive2").visible = false;
							getChildByName ("item2/txtCost").visible = false;
							getChildByName ("item2/spCost2").visible = false;
							getChildByName ("item2/txtCost2").visible = false;
						}
					}
					break;
				case 3:
					if (slotValue > 0) {
						activeSlots = 4;
						if (slotValue == this.wishVo.wishMaxValue4) {
							getChildByName ("item3/spPerfect").visible = true;
							getChildByName ("item3/bnActive3").visible = false;
							getChildByName ("item3/bnReDo3").visible = false;
							getChildByName ("item3/txtCost").visible = false;
							getChildByName ("item3/txtCost2").visible = false;
							getChildByName ("item3/spCost2").visible = false;
						} else {
							getChildByName ("item3/bnActive3").visible = false;
							getChildByName ("item3/bnReDo3").visible = true;
							getChildByName ("item3/txtCost").visible = true;
							getChildByName ("item3/txtCost2").visible = true;
							getChildByName ("item3/spCost2").visible = true;
						}
						this.txtValue3.text = string.Format ("当前值： [47e51c]{0}%[-]", slotValue);
					} else {
						this.txtValue3.text = WLanguage.getText ("当前值： {0}", new object[] {
							"[FF0000]未激活[-]"
						});
						if (activeSlots >= 3) {
							getChildByName ("item3/bnActive3").visible = true;
							getChildByName ("item3/txtCost").visible = true;
							getChildByName ("item3/txtCost2").visible = true;
							getChildByName ("item3/spCost2").visible = true;
							activeSlots = 3;
						} else {
							getChildByName ("item3/bnActive3").visible = false;
							getChildByName ("item3/txtCost").visible = false;
							getChildByName ("item3/txtCost2").visible = false;
							getChildByName ("item3/spCost2").visible = false;
						}
					}
					break;
				}
			}
			// The bar is the sum of all four slots over a fixed total of 200, with integer
			// division; values {50, 40, 30, 0} give 120 and 60 percent.
			this.prgPer.percent = 100 * wishTotal / 200;
			int totalMaxValue = 200;
			// At 200 or more the bar uses the MAX sprite and the label adds "(Max)"; below it the
			// sprite read in Awake is restored.
			if (wishTotal >= totalMaxValue) {
				this.spPer.spriteName = "com_XiLianShuXingZhiMAX";
				this.getChildComponentByName<UILabel> ("txtTotal").text = WLanguage.getText ("[47e51c]总祝福值：{0}%[-][FFD900](Max)[-]", new object[] {
					wishTotal
				});
			} else {
				this.spPer.spriteName = spPerDefaultName;
				this.getChildComponentByName<UILabel> ("txtTotal").text = WLanguage.getText ("[47e51c]总祝福值：{0}%[-]", new object[] {
					wishTotal
				});
			}
		}

		private string _mergeText (int min, int max)
		{
			// With min 5 and max 10 the format arguments give "（提高附加属性5%~10%）" after the text
			// lookup.
			return WLanguage.getText ("（提高附加属性{0}%~{1}%）", new object[] {
				min,
				max
			});
		}
		
		/// <summary>
		/// Only the two bindings from Awake are removed; mBagModel had none added here.
		/// </summary>
		public override void dispose ()
		{
			_mainModel.removeDataBinding (_showMyCoins, "coin");
			emodel.removeDataBinding (_onWishBack, "wishBackData");
			emodel = null;
			_mainModel = null;
			base.dispose ();
		}
	}
}
