/*
 * Lets the player choose how many of a bag item to use, with add and subtract buttons that repeat
 * while held, a max button, and a use button that sends requestUseItem. show sets maxCount from
 * the stack size, further limited by the count of the chest's key item when keysId is positive,
 * and starts the count at 1 or 0. A press adds a per-frame EnterFrame callback. After more than 30
 * frames held, it steps the count every fourth frame, and release removes the callback. The window
 * is placed on TopLayer.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.components;
using teltabex.display;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.assistants.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using game.common.utils;

namespace game.modules.bag.views
{
	public class UseItemInfoWindow : WWindow
	{
		public ItemCell mItemCell;
		public UILabel mName;
		public UILabel mLevel;
		public UILabel mDes;
		public UILabel txtItemCount;
		public GameObject bnAdd;
		public GameObject bnSubtract;

		private int crtCount = 1;
		private int maxCount;//最大个数

		public UseItemInfoWindow ()
		{
		}

		private int pressStart;
		private bool addPressed;
		private BagModel bagModel;
		private CEquipmentDBModel mEquipDBModel;
		private CChestDBModel ccdb;
		protected override void Awake ()
		{
			base.Awake ();
			bagModel = mvcCharge.fetchModel<BagModel>();
			mEquipDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
			ccdb = mvcCharge.fetchModel<CChestDBModel>();

			addPressListener(bnAdd, _onAddPress);
			addPressListener(bnSubtract, _onSubPress);
		}

		private void _onSubPress (GameObject go,bool state)
		{
			// Both press handlers write addPressed, and both _subtract and _add check it. It
			// therefore means that a button is held, not the add button specifically.
			addPressed = state;
			if (state == true) {
				crtCount--;
				// The count stops at 0. The repeat callback starts only when this first step
				// stayed in range.
				if (crtCount < 0)
				{
					crtCount = 0;
					txtItemCount.text = string.Empty + crtCount;
				}
				else
				{
					txtItemCount.text = string.Empty + crtCount;
					pressStart = 0;
					EnterFrame.Instance.add(_subtract);
				}
			} else {
				pressStart = 0;
				EnterFrame.Instance.remove(_subtract);
			}
		}

		private void _subtract(object objParam)
		{
			if (addPressed)
			{
				pressStart++;
				// Frames 1 to 30 only count the hold delay. After that, every fourth frame (32,
				// 36, ...) takes one more step.
				if (pressStart > 30)
				{
					if (pressStart % 4 == 0)
					{
						crtCount--;
						if (crtCount < 0)
						{
							crtCount = 0;
							txtItemCount.text = string.Empty + crtCount;
							pressStart = 0;
							EnterFrame.Instance.remove(_subtract);
						}
						else
						{
							txtItemCount.text = string.Empty + crtCount;
						}
					}
				}
			}
		}

		private void _onAddPress (GameObject go,bool state)
		{
			addPressed = state;
			if (state == true) {
				crtCount++;
				// The count is capped at maxCount, which is 0 when no keys are held for a keyed
				// chest.
				if (crtCount > maxCount) {
					crtCount = maxCount;
					txtItemCount.text = string.Empty + crtCount;
				}else{
					txtItemCount.text = string.Empty + crtCount;
					pressStart = 0;
					EnterFrame.Instance.add(_add);
				}
			} else {
				pressStart = 0;
				EnterFrame.Instance.remove(_add);
			}
		}

		private void _add(object objParam)
		{
			if (addPressed)
			{
				pressStart++;
				if (pressStart > 30)
				{
					if (pressStart % 4 == 0)
					{
						crtCount++;
						if (crtCount > maxCount)
						{
							crtCount = maxCount;
							txtItemCount.text = string.Empty + crtCount;
							pressStart = 0;
							EnterFrame.Instance.remove(_add);
							PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("没有更多的消耗") + "[-]");
						}
						else
						{
							txtItemCount.text = string.Empty + crtCount;
						}
					}
				}
			}
		}

		private BagItemVO mdata;
		public override void show(object param = null)
		{
			base.show (param);
			mdata = param as BagItemVO;
			
			CEquipmentVO equipvo = mEquipDBModel.getCEquipmentVO(mdata.info.ItemTempletId);
			CChestVO cvo = ccdb.getCChestVO(mdata.info.ItemTempletId);
			// For a chest that needs keys (keysId > 0), the usable amount is bounded by keys
			// owned. With 5 in the stack and 2 keys, maxCount is 2.
			int c = cvo.keysId > 0 ? bagModel.getItemCounts(cvo.keysId) : mdata.info.ItemStack;
			maxCount = Mathf.Min(c, mdata.info.ItemStack);
			mName.text = Utils.getRichColorTextByQuality(equipvo.name, equipvo.baseQuality);
			mLevel.text = "x" + mdata.info.ItemStack;
			mDes.text = equipvo.description;
			mItemCell.setIcon(equipvo.icon);
			mItemCell.setQuality(mdata.info.ItemQulity) ;
			//default
			crtCount = Mathf.Min(maxCount, 1);
			txtItemCount.text = string.Empty + crtCount;
		}

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "bnUse":
				if (crtCount > 0)
				{
					bagModel.requestUseItem(mdata.info.ItemId, crtCount);
					hide();
				}
				else
				{
					PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("没有足够的消耗") + "[-]");
				}
				break;
			case "bnMax":
				crtCount = maxCount;
				txtItemCount.text = string.Empty + crtCount;
				break;
			}
		}

		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(this);
		}
	}
}
