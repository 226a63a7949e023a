/*
 * Lets the player cast one main equipment piece by feeding it material pieces, and shows the
 * expected success rate. The main piece comes from the show parameter or EquipTypeSelecteWindow
 * and goes through _onMainEquipSelected, which also clears the materials. Materials come from
 * ItemSelectWindow via onCallback or from _autoFill, and every change to either list calls
 * _showRate to recompute the rate. Casting sends both lists to
 * EquipModel.requestMsgCompoundItemData, clears the materials and disables the cast button until
 * the BagModel's "allItems" binding fires. refreshResult copies quality and god flag from a result
 * item into the main piece.
 */
using System;
using System.Collections.Generic;
using teltabex.assistants.ui;
using game.common.utils;
using teltabex.mvc;
using teltabex.vo;
using teltabex.commands;
using teltabex.display;
using teltabex.assistants.ui.comps;
using game.common.consts;
using game.common.components;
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
using UnityEngine;


namespace game.modules.equip.view
{
	public class EquipCastWindow : WWindow
	{
		/// <summary>
		/// Material list; doCasting sets it to null, which _showRate and the cast click both treat
		/// as empty.
		/// </summary>
		private List<BagItemVO> mShuiXuanCastEquipList = new List<BagItemVO> ();
		private WList Castlist;
		/// <summary>
		/// Main selection; only index 0 is used as the main piece, and the whole list is handed
		/// back to the selector as its old selection.
		/// </summary>
		private List<BagItemVO> mainEquipListForChoose = new List<BagItemVO> ();
		private EquipModel mEquipModel;
		public WMovieClip castingEff;
		public UILabel txtRate;
		public CastEquipCell mainEquip;
		
		public EquipCastWindow ()
		{
		}
		
		protected override void Awake ()
		{
			base.Awake ();
			Castlist = this.getChildComponentByName<WList> ("EquipSlotList");
			mEquipModel = mvcCharge.fetchModel<EquipModel> ();
			mEquipModel.addDataBinding (_BindRongLianzhi, "RongLianZhi");
			// The first value comes back through the "RongLianZhi" binding added just above.
			mEquipModel.RequestRonglianZhiInfo ();
			mvcCharge.fetchModel<BagModel> ().addDataBinding (_onBagUpdate, "allItems");
		}

		public override void show (object param = null)
		{
			base.show (param);
			// A single item is wrapped in a list so it takes the same path as a pick from the
			// selector.
			if(param != null)
			{
				List<BagItemVO> tmpList = new List<BagItemVO>();
				tmpList.Add((BagItemVO)param);
				_onMainEquipSelected(tmpList);
			}
		}
		private void _BindRongLianzhi (object Mdate)
		{
			// The label is written only while the view registry still holds this window; the value
			// is unboxed as int, so any other type throws InvalidCastException.
			if (mvcCharge.hasView ("EquipCastWindow")) {
				int num = (int)Mdate;
				this.getChildComponentByName<UILabel> ("CastValue").text = num.ToString ();
			}
		}
		private void Click_EquipSlot (DisplayObject it)
		{
			if (mainEquip.data == null) {
				PopUpTextManager.getInstance ().add (WLanguage.getText ("请先选择需要熔铸的装备", new object[0]));
				return;
			}

			CastEquipCell castcell = it.GetComponent<CastEquipCell>();
			// Only clicked objects that carry a CastEquipCell open the material selector.
			if(castcell != null)
			{
                this.sendCommand<OpenWindowCommand>(new WindowVO("ItemSelectWindow", (object)null));
				ItemSelectWindow itemSelectWindow = (ItemSelectWindow)mvcCharge.fetchView ("ItemSelectWindow");
				BagModel bagModel = mvcCharge.fetchModel<BagModel> ();

				List<BagItemVO> allEquips = bagModel.allEquips;
				List<BagItemVO> list = new List<BagItemVO> (allEquips.Count);
				int type = ((BagItemVO)mainEquip.data).cdata.bodyType;
				int id = ((BagItemVO)mainEquip.data).info.ItemId;
				// Candidates are every bag equipment piece that is not god-flagged and is not the
				// main piece itself.
				foreach (BagItemVO current in allEquips) {
					if (current.info.ItemGodFlg == 0 && current.info.ItemId != id) {
						list.Add (current);
					}
				}

				list.Sort(new Comparison<BagItemVO>(this._Sort));
				// The current materials go in as the preselection, and onCallback receives the new
				// choice.
				itemSelectWindow.setData (5u, mShuiXuanCastEquipList, list, new ItemSelectWindow.SelecteItemsCallback (onCallback));
				return;
			}
		}
        /// <summary>
        /// Orders ascending by quality, then level requirement, then fight power, so lower-quality
        /// pieces come first; it returns 0 only when all three match.
        /// </summary>
        private int _Sort(BagItemVO v1 , BagItemVO v2)
        {
            if (v1.info.ItemQulity > v2.info.ItemQulity)
            {
                return 1;
            }
            if (v1.info.ItemQulity == v2.info.ItemQulity)
            {
                if (v1.cdata.levelRequire > v2.cdata.levelRequire)
                {
                    return 1;
                }
                if (v1.cdata.levelRequire == v2.cdata.levelRequire)
                {
                    if (v1.info.ItemFightPower > v2.info.ItemFightPower)
                    {
                        return 1;
                    }
                    if (v1.info.ItemFightPower == v2.info.ItemFightPower)
                    {
                        return 0;
                    }
                    return -1;
                }
                return -1;
            }
            return -1;
        }


        private void onCallback(List<BagItemVO> CastEquiplist)
        {
            // The list from the selector replaces the materials as a whole before the slots and
            // rate are redrawn.
            mShuiXuanCastEquipList = CastEquiplist;
            if (Castlist != null)
            {
                Castlist.setDataSource(CastEquiplist.ToArray());
            }
			else
			{
			}
			_showRate ();
        }

        public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			string name = objTarget.name;
			if (name != null) {
				if (name == "Sprite_RongZhu") {
					if (mainEquip.data == null) {
						PopUpTextManager.getInstance ().add (WLanguage.getText ("请先选择需要熔铸的装备", new object[0]));
						return;
					}
					if (mShuiXuanCastEquipList == null || mShuiXuanCastEquipList.Count == 0) {
						PopUpTextManager.getInstance ().add (WLanguage.getText ("请放入材料装备", new object[0]));
						return;
					}

					SturctItemInfo main = this.mainEquipListForChoose[0].info;
					// A main piece of quality 5 with the god flag, or of quality 6, is refused.
					if(main.ItemQulity == 5 && main.ItemGodFlg == 1 || main.ItemQulity == 6)
					{
						PopUpTextManager.getInstance ().add (WLanguage.getText ("此装备不可再熔铸", new object[0]));
						return;
					}
					string cailiaoName = string.Empty; 
					// Names of materials of quality 4 or higher are collected in their quality
					// colours; if there are any, a confirm box lists them before casting.
					foreach (BagItemVO vo in this.mShuiXuanCastEquipList)
					{
						if(vo.info.ItemQulity >= 4)
						{
							cailiaoName += Utils.getRichColorTextByQuality(vo.cdata.name,vo.info.ItemQulity) + "\n";
						}
					}
					if(!string.IsNullOrEmpty(cailiaoName))
					{
						string msg = WLanguage.getText("熔铸的装备含有{0}你确定要熔铸这些装备吗？","\n"+cailiaoName);
						MsgBox.ask(msg,string.Empty,new MsgBox.MsgBoxDelegate(this.SureDelegate));
					}
					else
					{
						doCasting();
					}
					return;
				} else if (name == "Sprite_ShuaiXuan") {
					_autoFill();
					return;
				} else if (name == "ItemCell") {
					Click_EquipSlot (objTarget);
					return;
				} else if (name == "mainEquip") {
					SelecteItemsParams selectItemParam = new SelecteItemsParams();
					selectItemParam.oldSelection = this.mainEquipListForChoose;
					selectItemParam.onSelected = new ItemSelectWindow.SelecteItemsCallback(this._onMainEquipSelected);
					selectItemParam.needCounts = 1;
					sendCommand<OpenWindowCommand>(new WindowVO("EquipTypeSelecteWindow",selectItemParam));
					return;
				} else if (name == "putongdazao") {
					sendCommand<OpenWindowCommand> (new WindowVO ("ForgeWindow", (object)3));
					return;
				} else if (name == "gaojidazao") {
					PopUpTextManager.getInstance ().add (WLanguage.getText ("此功能即将开放", new object[0]));
					return;
				} else if (name == "shenqiduihuan") {
					sendCommand<OpenWindowCommand> (new WindowVO ("GodConvertWindow", null));
					return;
				} else if (name == "bnHelp") {
					sendCommand<ShowHelpWindowCommand> (10012);
					return;
				}
			}
		}

		private void _onMainEquipSelected(List<BagItemVO> selectedList)
		{
			this.mainEquipListForChoose = selectedList;
			if(selectedList.Count > 0)
			{
				this.mainEquip.data = selectedList[0];
			}
			else
			{
				this.mainEquip.data = null;
			}
			mShuiXuanCastEquipList = new List<BagItemVO>();
			Castlist.setDataSource(mShuiXuanCastEquipList.ToArray());
			_showRate();
		}

		private void SureDelegate(int button ,  object objParams)
		{
			// Casting runs only for button value 2; any other value closes without action.
			if(button == 2)
			{
				doCasting();
			}
		}

		private void doCasting()
		{
			EquipModel equipModel  =  mvcCharge.fetchModel<EquipModel>();
			// The request is sent before the material list is cleared, so it carries the current
			// materials.
			equipModel.requestMsgCompoundItemData(mainEquipListForChoose[0],mShuiXuanCastEquipList);
			mShuiXuanCastEquipList = null;
			castingEff.visible = true;
			castingEff.playClip("effect");
			Castlist.setDataSource(new BagItemVO[0]);
			// The cast button stays disabled until _onBagUpdate enables it again on the next
			// "allItems" change.
			getChildByName("Sprite_RongZhu").enabled = false;
			_showRate ();
			SE.playSE("snd/cast");
		}

		private void _showRate()
		{
			int sucessRate = 0;
			// The rate is 0 when the player is 20 or more levels above the main piece, when there
			// is no main piece or no material, or when main quality is above 5.
			int mainLevel = this.mainEquipListForChoose.Count > 0 ? this.mainEquipListForChoose[0].cdata.levelRequire : 0;
			MainModel mainModel = mvcCharge.fetchModel<MainModel> ();
			int playerLevel = mainModel.level;
			if(playerLevel - mainLevel >= 20)
			{
				sucessRate = 0;
			}
			else
			{
				if(this.mainEquipListForChoose.Count == 0)
				{
					sucessRate = 0;
				}
				else
				{
					if(this.mShuiXuanCastEquipList == null || this.mShuiXuanCastEquipList.Count == 0)
					{
						sucessRate = 0;
					}
					else
					{
						int mainColor = this.mainEquipListForChoose[0].info.ItemQulity;
						if(mainColor > 5)
						{
							sucessRate = 0;
						}
						else
						{
							foreach(BagItemVO vo in this.mShuiXuanCastEquipList)
							{
								// Each material adds 20, minus 0.6 per level the main piece is
								// above it (truncated), plus 6 per quality step beyond one above
								// the main, floored at 0; main level 40 quality 3 with material
								// level 30 quality 4 gives 20 − 6 + 0 = 14.
								int oneRate = 20 - (int)(Mathf.Max(0,mainLevel - vo.cdata.levelRequire) * 0.6f) + (vo.info.ItemQulity - mainColor - 1) * 6;
								sucessRate += Math.Max(oneRate,0);
							}
						}
					}
				}
			}
			// The sum is clamped to 0–100, so eight materials worth 14 each show 100 rather than
			// 112.
			if (sucessRate > 100) {
				sucessRate = 100;
			} else if (sucessRate < 0) {
				sucessRate = 0;
			}
			this.txtRate.text = WLanguage.getText ("成功率:{0}%", new object[] {
				sucessRate
			});
		}

		private void _onBagUpdate (object objData)
		{
			getChildByName("Sprite_RongZhu").enabled = true;
		}

		private void _autoFill ()
		{
			if (this.mainEquip.data == null) {
				PopUpTextManager.getInstance ().add (WLanguage.getText ("请先选择需要熔铸的装备", new object[0]));
				return;
			}
			BagModel bMdoel = mvcCharge.fetchModel<BagModel> ();
			// The bag list is reversed, then the first five pieces that are not god-flagged and
			// are not the main piece become the materials.
			List<BagItemVO> bagEquips = bMdoel.getEquipsForBag (0);
			if(bagEquips.Count == 0)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("没有可熔铸的装备"));
				return;
			}
			mShuiXuanCastEquipList = new List<BagItemVO>();
			bagEquips.Reverse();
			int count = bagEquips.Count;
			int type = ((BagItemVO)mainEquip.data).cdata.bodyType;
			int id = ((BagItemVO)mainEquip.data).info.ItemId;
			for (int i = 0; i < count; i++) {
				if(bagEquips[i].info.ItemGodFlg == 1 || bagEquips[i].info.ItemId == id)
				{
					continue;
				}
				this.mShuiXuanCastEquipList.Add(bagEquips[i]);
				if(mShuiXuanCastEquipList.Count == 5)
				{
					break;
				}
			}
			// If every bag piece was skipped, the message is shown and the material list is left
			// empty without redrawing the slots.
			if(mShuiXuanCastEquipList.Count == 0)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("没有可熔铸的装备"));
				return;
			}
			Castlist.setDataSource (mShuiXuanCastEquipList.ToArray());
			_showRate();
		}
		
		public void refreshResult (BagItemVO temp)
		{
			// Changes the main BagItemVO in place; the god flag is only ever raised here, never
			// cleared once set.
			BagItemVO bagItem = this.mainEquipListForChoose[0];
			bagItem.info.ItemQulity = temp.info.ItemQulity;
			if(bagItem.info.ItemGodFlg == 0)
			{
				bagItem.info.ItemGodFlg = temp.info.ItemGodFlg;
			}
			mainEquip.data = bagItem;
			mainEquip.forceUpdateUI();
		}

		public override void hide ()
		{
			// Role info is requested again when the window closes, after any casts made in it.
			mvcCharge.fetchModel<RoleModel> ().requestAllRolesInfo ();
			base.hide ();
		}
		public override void dispose ()
		{
			// Both bindings added in Awake are removed here; the material list is dropped as well.
			mShuiXuanCastEquipList = null;
			mvcCharge.fetchModel<BagModel> ().removeDataBinding (_onBagUpdate, "allItems");
			mEquipModel.removeDataBinding (_BindRongLianzhi, "RongLianZhi");
			base.dispose ();
		}
	}
}
